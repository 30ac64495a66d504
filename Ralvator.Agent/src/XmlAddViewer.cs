/*
 * Shows two XML texts in two read-only, vertically stacked text boxes. The caller sets the four
 * properties first and then calls xmlShow. xmlShow copies the texts into the boxes, applies each
 * colour by name when it is not empty, and opens the window without blocking. Properties changed
 * after xmlShow do not reach the screen until xmlShow is called again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ralvator.Agent {
    /// <summary>
    /// 전자문서 보기(첨부 포함): 세금계산서 XML 과 첨부 거래명세서 XML 을 두 칸에 색(정발행 red, 역발행 blue)으로 보여줍니다.
    /// </summary>
    public class XmlAddViewer : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lblSale;
        private System.Windows.Forms.TextBox tbxSale;
        private System.Windows.Forms.Label lblDealspec;
        private System.Windows.Forms.TextBox tbxDealspec;

        /// <summary>
        /// All four values start empty, so unset parts show as blank boxes in the default text
        /// colour.
        /// </summary>
        private string __StrSaleFileSource = "";
        private string __StrSaleColor = "";
        private string __StrDealspecFileSource = "";
        private string __StrDealspecColor = "";

        /// <summary>
        /// 세금계산서 XML 내용
        /// </summary>
        public string StrSaleFileSource {
            get { return __StrSaleFileSource; }
            set { __StrSaleFileSource = value; }
        }

        /// <summary>
        /// 세금계산서 글자 색 ("red", "blue", "" 기본색)
        /// </summary>
        public string StrSaleColor {
            get { return __StrSaleColor; }
            set { __StrSaleColor = value; }
        }

        /// <summary>
        /// 첨부 거래명세서 XML 내용
        /// </summary>
        public string StrDealspecFileSource {
            get { return __StrDealspecFileSource; }
            set { __StrDealspecFileSource = value; }
        }

        /// <summary>
        /// 거래명세서 글자 색 ("red", "blue", "" 기본색)
        /// </summary>
        public string StrDealspecColor {
            get { return __StrDealspecColor; }
            set { __StrDealspecColor = value; }
        }

        #region 사용 리소스 설명
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblSale = new System.Windows.Forms.Label();
            this.tbxSale = new System.Windows.Forms.TextBox();
            this.lblDealspec = new System.Windows.Forms.Label();
            this.tbxDealspec = new System.Windows.Forms.TextBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.tbxSale);
            this.splitContainer1.Panel1.Controls.Add(this.lblSale);
            this.splitContainer1.Panel2.Controls.Add(this.tbxDealspec);
            this.splitContainer1.Panel2.Controls.Add(this.lblDealspec);
            this.splitContainer1.Size = new System.Drawing.Size(700, 560);
            this.splitContainer1.SplitterDistance = 280;
            this.splitContainer1.TabIndex = 0;
            // 
            // lblSale
            // 
            this.lblSale.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSale.Name = "lblSale";
            this.lblSale.Size = new System.Drawing.Size(700, 20);
            this.lblSale.TabIndex = 0;
            this.lblSale.Text = "세금계산서";
            this.lblSale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxSale
            // 
            this.tbxSale.BackColor = System.Drawing.SystemColors.Window;
            this.tbxSale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxSale.Multiline = true;
            this.tbxSale.Name = "tbxSale";
            this.tbxSale.ReadOnly = true;
            this.tbxSale.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxSale.TabIndex = 1;
            this.tbxSale.TabStop = false;
            // 
            // lblDealspec
            // 
            this.lblDealspec.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDealspec.Name = "lblDealspec";
            this.lblDealspec.Size = new System.Drawing.Size(700, 20);
            this.lblDealspec.TabIndex = 0;
            this.lblDealspec.Text = "첨부 거래명세서";
            this.lblDealspec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxDealspec
            // 
            this.tbxDealspec.BackColor = System.Drawing.SystemColors.Window;
            this.tbxDealspec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxDealspec.Multiline = true;
            this.tbxDealspec.Name = "tbxDealspec";
            this.tbxDealspec.ReadOnly = true;
            this.tbxDealspec.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxDealspec.TabIndex = 1;
            this.tbxDealspec.TabStop = false;
            // 
            // XmlAddViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 560);
            this.Controls.Add(this.splitContainer1);
            this.Name = "XmlAddViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "전자문서 보기";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructor
        public XmlAddViewer() {
            InitializeComponent();
        }
        #endregion

        #region Method

        /// <summary>
        /// 두 문서의 XML 을 각각 지정한 색으로 채워 창을 띄웁니다.
        /// </summary>
        public void xmlShow() {
            tbxSale.Text = __StrSaleFileSource;
            // A colour stays on the box once set: a later call with an empty colour name does not
            // reset it to the default.
            if (__StrSaleColor != "") {
                tbxSale.ForeColor = Color.FromName(__StrSaleColor);
            }
            tbxDealspec.Text = __StrDealspecFileSource;
            if (__StrDealspecColor != "") {
                tbxDealspec.ForeColor = Color.FromName(__StrDealspecColor);
            }
            // Show is modeless and returns at once. Closing the window disposes the form, so it
            // cannot be shown again after that.
            this.Show();
        }

        #endregion
    }
}
