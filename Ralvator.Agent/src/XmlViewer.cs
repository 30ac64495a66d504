/*
 * Shows one XML text in a single read-only, scrolling text box, with an optional text colour given
 * by name. The caller sets FileSource and FileSourceColor, then calls xmlShow, which fills the box
 * and opens the window without blocking.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ralvator.Agent {
    /// <summary>
    /// 전자문서 보기: 문서 XML 을 색(정발행 red, 역발행 blue)으로 보여줍니다.
    /// </summary>
    public class XmlViewer : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox tbxXml;

        /// <summary>
        /// Both values start empty, so calling xmlShow without setting them opens a blank window in
        /// the default text colour.
        /// </summary>
        private string __FileSource = "";
        private string __FileSourceColor = "";

        /// <summary>
        /// 문서 XML 내용
        /// </summary>
        public string FileSource {
            get { return __FileSource; }
            set { __FileSource = value; }
        }

        /// <summary>
        /// 글자 색 ("red", "blue", "" 기본색)
        /// </summary>
        public string FileSourceColor {
            get { return __FileSourceColor; }
            set { __FileSourceColor = value; }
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
            this.tbxXml = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbxXml
            // 
            this.tbxXml.BackColor = System.Drawing.SystemColors.Window;
            this.tbxXml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxXml.Multiline = true;
            this.tbxXml.Name = "tbxXml";
            this.tbxXml.ReadOnly = true;
            this.tbxXml.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxXml.TabIndex = 0;
            this.tbxXml.TabStop = false;
            // 
            // XmlViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 560);
            this.Controls.Add(this.tbxXml);
            this.Name = "XmlViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "전자문서 보기";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Constructor
        public XmlViewer() {
            InitializeComponent();
        }
        #endregion

        #region Method

        /// <summary>
        /// 문서 XML 을 지정한 색으로 채워 창을 띄웁니다.
        /// </summary>
        public void xmlShow() {
            tbxXml.Text = __FileSource;
            if (__FileSourceColor != "") {
                tbxXml.ForeColor = Color.FromName(__FileSourceColor);
            }
            // Calling xmlShow again while the window is open refreshes its text. Once the user
            // closes the window, the form is disposed and Show throws.
            this.Show();
        }

        #endregion
    }
}
