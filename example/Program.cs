/*
 * Builds a one-column table of two orders, then a check box, a grid bound to that table and a
 * province list, and shows all three on one form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxraVio.Controls;

static class Program {
    /// <summary>
    /// Shows a CheckBox, an OrderGridView and a ProvinceDropDownList on one form.
    /// </summary>
    [STAThread]
    static void Main() {
        DataTable orders = new DataTable();
        orders.Columns.Add( "ORDER_NO" );
        orders.Rows.Add( "A001" );
        orders.Rows.Add( "A002" );

        IxraVio.Controls.CheckBox paid = new IxraVio.Controls.CheckBox();
        paid.Text = "Paid";
        // A new CheckBox starts disabled, so without this line it could not be clicked.
        paid.Enabled = true;
        OrderGridView grid = new OrderGridView();
        grid.SetBounds( 0, 30, 300, 120 );
        grid.Initialize( orders );
        ProvinceDropDownList provinces = new ProvinceDropDownList();
        // The grid spans 30 to 150, so the list at 160 sits just below it.
        provinces.Top = 160;
        provinces.Initialize();

        Form form = new Form();
        form.Controls.AddRange( new Control[] { paid, grid, provinces } );
        // Blocks until the form is closed.
        Application.Run( form );
    }
}
