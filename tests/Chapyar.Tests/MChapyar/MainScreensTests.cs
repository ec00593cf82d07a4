using System.Linq;
using System.Windows.Forms;
using mChapyar;
using mChapyar.utils_class;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class MainScreensTests
    {
        [Fact]
        public void SyncInfo_ClosingOnlyHidesTheWindow_UntilCloseIsAccepted()
        {
            var frm = new frmSyncInfo();
            frm.Show();
            frm.Close();
            Assert.False(frm.IsDisposed);
            Assert.False(frm.Visible);

            frm.acceptClose = true;
            frm.Close();
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void AccYear_WithoutADatabase_EndsInTheProgramsErrorWindow()
        {
            string errorNo = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                frmErrorHandler box = Application.OpenForms.OfType<frmErrorHandler>().FirstOrDefault(f => f.Visible);
                if (box == null) return;
                timer.Stop();
                errorNo = box.errorNo;
                box.Close();
            };
            // The database setting points at this machine, where no server listens.
            string dataSource = mChapyar.database_classes.dataBaseInfo.msSqlDataSource;
            mChapyar.database_classes.dataBaseInfo.msSqlDataSource = "localhost,1";
            timer.Start();
            try
            {
                using (var frm = new frmManageAccYear { programmerLoad = true })
                {
                    frm.Show();
                    timer.Dispose();
                    Assert.Equal(errorHandler.get_errorNumber(classEnum.frmAccYear, subErrors.LoadDataSet), errorNo);
                }
            }
            finally { mChapyar.database_classes.dataBaseInfo.msSqlDataSource = dataSource; }
        }
    }
}
