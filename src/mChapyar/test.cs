/*
 * Loads the person table into the bound grid when the form opens, then closes the form on the
 * timer's first tick.
 */
using System;
using System.Windows.Forms;

namespace mChapyar
{
    public partial class test : Form
    {
        public test()
        {
            InitializeComponent();
        }

        private void test_Load(object sender, EventArgs e)
        {
            // The adapter clears the table before it fills it, so each load replaces the rows
            // rather than adding to them.
            this.personTableAdapter.Fill(this.orderDataSet.person, 0, 0, 0);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is enabled at startup with its default interval, so the form shuts soon
            // after loading.
            this.Close();
        }
    }
}
