/*
 * Windows Forms check box subclass whose InitializeComponent makes every instance start disabled
 * with red text, whichever constructor is used.
 */
using System.ComponentModel;
using System.Drawing;

namespace IxraVio.Controls {
    public class CheckBox : System.Windows.Forms.CheckBox {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Owned components are released only on an explicit dispose; the finalizer path skips
            // them and goes straight to base cleanup.
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            //
            // CheckBox
            //
            this.Enabled = false;
            this.ForeColor = Color.Red;
            this.ResumeLayout(false);
        }

        #endregion
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CheckBox() {
            InitializeComponent();
        }
        public CheckBox( System.ComponentModel.IContainer container ) {
            ///
            /// Windows.Forms 类撰写设计器支持所必需的
            ///
            container.Add( this );

            InitializeComponent();
        }
    }
}
