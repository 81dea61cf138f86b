/*
 * Tests the province list: Initialize fills it in code order with a blank first item, and typing a
 * letter moves to the next item whose FindKey starts with it.
 */
using System.Linq;
using System.Windows.Forms;
using IxraVio.Common;
using IxraVio.Controls;
using Xunit;

public class ProvinceTests {
    /// <summary>
    /// Exposes the protected OnKeyPress so a test can simulate typing.
    /// </summary>
    class TypedList : ProvinceDropDownList {
        public void Type( char key ) {
            OnKeyPress( new KeyPressEventArgs( key ) );
        }
    }

    [Fact]
    public void InitializeLoadsTheProvincesInCodeOrderAndReloadsThem() {
        ProvinceDropDownList list = new ProvinceDropDownList();
        // A second Initialize must replace the items, not append to them.
        for( int i = 0; i < 2; i++ ) {
            list.Initialize();
            Assert.Equal( new[] { "|||", "11|11北京|Beijing|11北京", "12|12天津|Tianjin|12天津", "14|14山西|Shanxi|14山西", "31|31上海|Shanghai|31上海" },
                list.Items.Cast<Item>().Select( item => item.Key + "|" + item.Value + "|" + item.FindKey + "|" + list.GetItemText( item ) ) );
        }
    }

    [Fact]
    public void TypingALetterSelectsTheNextProvinceWithThatEnglishInitial() {
        TypedList list = new TypedList();
        list.Initialize();
        // With five items, 's' passes Beijing and Tianjin to select 14 at index 3, then 31 at
        // index 4, then wraps past the blank item back to 14.
        foreach( string code in new[] { "14", "31", "14" } ) {
            list.Type( 's' );
            Assert.Equal( code, ( (Item)list.SelectedItem ).Key );
        }
    }
}
