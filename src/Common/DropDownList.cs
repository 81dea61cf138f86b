using System;
using System.Windows.Forms;

namespace IxraVio.Common {
    /// <summary>
    /// A drop-down list of Items that shows each item's Value.
    /// </summary>
    public class DropDownList : ComboBox {
        public DropDownList() {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DisplayMember = "Value";
        }

        /// <summary>
        /// Typing a letter selects the next item, after the selected one and wrapping round,
        /// whose FindKey starts with that letter, case ignored.
        /// </summary>
        protected override void OnKeyPress( KeyPressEventArgs e ) {
            for( int i = 1; i <= Items.Count; i++ ) {
                int index = ( SelectedIndex + i ) % Items.Count;
                if( ( (Item)Items[index] ).FindKey.StartsWith( e.KeyChar.ToString(), StringComparison.OrdinalIgnoreCase ) ) {
                    SelectedIndex = index;
                    e.Handled = true;
                    break;
                }
            }
            base.OnKeyPress( e );
        }
    }
}
