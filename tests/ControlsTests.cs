/*
 * Checks how two controls start and how they register with a Container: a CheckBox begins disabled
 * and red and is disposed with its container, and an OrderGridView binds to a table and shows rows
 * added after binding.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxraVio.Controls;
using Xunit;
using CheckBox = IxraVio.Controls.CheckBox;

public class ControlsTests {
    [Fact]
    public void CheckBoxStartsDisabledAndRedAndGoesWithItsContainer() {
        Container container = new Container();
        // Both constructors, with and without a container, must give the same starting state.
        foreach( CheckBox box in new[] { new CheckBox(), new CheckBox( container ) } ) {
            Assert.False( box.Enabled );
            Assert.Equal( Color.Red, box.ForeColor );
        }
        // Only the box built with the container is registered, so there is exactly one component.
        CheckBox held = (CheckBox)Assert.Single( container.Components );
        container.Dispose();
        Assert.True( held.IsDisposed );
    }

    [Fact]
    public void OrderGridViewShowsTheTableAndItsLaterRows() {
        DataTable orders = new DataTable();
        orders.Columns.Add( "ORDER_NO" );
        orders.Rows.Add( "A1" );
        Container container = new Container();
        OrderGridView grid = new OrderGridView( container );
        Assert.Same( grid, Assert.Single( container.Components ) );
        using( Form form = new Form() ) {
            form.Controls.Add( grid );
            // Showing the form lets the grid create its rows from the bound table.
            form.Show();
            grid.Initialize( orders );
            orders.Rows.Add( "A2" );
            // Passing null after a table must keep the earlier table as the data source, as the
            // next assert checks.
            grid.Initialize( null );
            Assert.Same( orders, grid.DataSource );
            Assert.Equal( "ORDER_NO", grid.Columns[0].DataPropertyName );
            // Row A2 was added after Initialize yet appears as the second row.
            Assert.Equal( "A2", grid.Rows[1].Cells[0].Value );
        }
    }
}
