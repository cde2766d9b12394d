/*
 * Wraps the designer-built site location form; all of its controls are created in
 * InitializeComponent.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Aardvark
{
    public partial class FormGuelphLocation : Form
    {
        public FormGuelphLocation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When the form is shown modally, Save still closes it with OK through the button's
        /// DialogResult.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

        }
    }
}
