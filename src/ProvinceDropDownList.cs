/*
 * Province drop-down list filled from the database. Initialize queries through SqlHelper, clears
 * the list, adds a blank first entry, then adds one entry per row in CODE order. Each entry keys
 * on the trimmed code, shows the code followed by the Chinese name, and keeps the English name as
 * FindKey. The constructor only creates the designer container, so Initialize must be called
 * before the list has any items.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using IxraVio.Common;

namespace IxraVio.Controls {
    public class ProvinceDropDownList : DropDownList {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ProvinceDropDownList() {
            InitializeComponent();
        }

        /// <summary>
        /// 此方法用于初始化省份下拉列表
        /// </summary>
        public void Initialize() {
            String cmdText = "SELECT CODE, CN_NAME, EN_NAME FROM TFA003 order by CODE ";
            // The using block closes the reader once the rows are read, even if reading throws.
            using( SqlDataReader reader = SqlHelper.ExecuteReader(cmdText) ) {
                Item item;
                // Clearing comes after the query returns, so repeated calls rebuild the list
                // instead of appending duplicates.
                Items.Clear();
                // The blank entry with empty key, value and find key stays first and gives the
                // list a no-selection choice.
                item = new Item();
                item.Key = "";
                item.Value = "";
                item.FindKey = "";
                Items.Add( item );
                while( reader.Read() ) {
                    item = new Item();
                    item.Key = reader["CODE"].ToString().Trim();
                    // Code and name are joined with no separator, so code 01 with name X displays
                    // as 01X.
                    item.Value = reader["CODE"].ToString().Trim() + reader["CN_NAME"].ToString().Trim();
                    item.FindKey = reader["EN_NAME"].ToString().Trim();
                    Items.Add( item );
                }
            }                                               //end of using
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
    }
}
