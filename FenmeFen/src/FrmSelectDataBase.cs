/*
 * Lets the user pick the slab culvert standard, which is written to the shared
 * FrmCulvertsMain.strDataBase when OK is pressed.
 */
using System;
using System.Windows.Forms;

namespace FenmeFen
{
    public partial class FrmSelectDataBase : Form
    {
        public FrmSelectDataBase()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If neither button is checked, strDataBase keeps its value.
            if (radioSP13.Checked)
                FrmCulvertsMain.strDataBase = "SP13";
            else if (radioSP20.Checked)
                FrmCulvertsMain.strDataBase = "SP20";
            this.Close();
        }
    }
}
