/*
 * Enter opens the order whose id sits in the Tag of the row label at OBJcursor; a negative cursor
 * does nothing.
 */
using System.Windows.Forms;

namespace GaldeNor
{
    public partial class FrmApplication : Form //DataFillers a navazující procedury
    {
        private void tbObj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && OBJcursor > -1)
                loadOrderDetail((int)lblOBJfirma[OBJcursor].Tag,loadedType);
        }
    }
}
