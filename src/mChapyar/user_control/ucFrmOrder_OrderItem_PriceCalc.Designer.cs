/*
 * محاسبه قیمت ها
 */
namespace mChapyar.user_control
{
    partial class ucFrmOrder_OrderItem_PriceCalc
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtVahedPrice = new BELNOREL.Controls.RadFarsiTextBox();
            this.txtVahedBuyPrice = new BELNOREL.Controls.RadFarsiTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtVahedPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVahedBuyPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // txtVahedPrice
            // 
            this.txtVahedPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedPrice.ALLOW_NEGATIVE = false;
            this.txtVahedPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPrice.Location = new System.Drawing.Point(335, 42);
            this.txtVahedPrice.MONEY = false;
            this.txtVahedPrice.Name = "txtVahedPrice";
            this.txtVahedPrice.NUMERIC = false;
            this.txtVahedPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedPrice.Size = new System.Drawing.Size(255, 18);
            this.txtVahedPrice.TabIndex = 0;
            // 
            // txtVahedBuyPrice
            // 
            this.txtVahedBuyPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedBuyPrice.ALLOW_NEGATIVE = false;
            this.txtVahedBuyPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedBuyPrice.Location = new System.Drawing.Point(335, 66);
            this.txtVahedBuyPrice.MONEY = false;
            this.txtVahedBuyPrice.Name = "txtVahedBuyPrice";
            this.txtVahedBuyPrice.NUMERIC = false;
            this.txtVahedBuyPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedBuyPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedBuyPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedBuyPrice.Size = new System.Drawing.Size(255, 18);
            this.txtVahedBuyPrice.TabIndex = 0;
            // 
            // ucFrmOrder_OrderItem_PriceCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtVahedBuyPrice);
            this.Controls.Add(this.txtVahedPrice);
            this.Name = "ucFrmOrder_OrderItem_PriceCalc";
            this.Size = new System.Drawing.Size(614, 104);
            ((System.ComponentModel.ISupportInitialize)(this.txtVahedPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVahedBuyPrice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BELNOREL.Controls.RadFarsiTextBox txtVahedPrice;
        private BELNOREL.Controls.RadFarsiTextBox txtVahedBuyPrice;
    }
}
