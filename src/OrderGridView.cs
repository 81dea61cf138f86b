/*
 * Grid view for order data that adds an Initialize method binding a DataTable as the grid's data
 * source. Its constructors run InitializeComponent, which creates the designer Container that
 * Dispose later releases when disposing is true.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IxraVio.Common;

namespace IxraVio.Controls {
    public class OrderGridView : GridView {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing ) {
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
            this.components = new System.ComponentModel.Container();
        }
        
        #endregion
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public OrderGridView() {
            InitializeComponent();
        }
        public OrderGridView( System.ComponentModel.IContainer container ) {
            ///
            /// Windows.Forms 类撰写设计器支持所必需的
            ///
            container.Add( this );

            InitializeComponent();
        }

        /// <summary>
        /// 此方法用于初始化订单
        /// </summary>
        /// <param name="orderDataSource">DataTable类型</param>
        public void Initialize( DataTable orderDataSource ) {
            // A null table is ignored, so whatever source the grid already has stays bound instead
            // of being cleared.
            if( orderDataSource == null ) {
                return;
            }
            // Assigning here replaces any source bound earlier through this property.
            DataSource = orderDataSource;
        }
    }
}
