using System.Windows.Forms;

namespace IxraVio.Common {
    /// <summary>
    /// The base of the library's grids.
    /// </summary>
    public class GridView : DataGridView {
    }
}
