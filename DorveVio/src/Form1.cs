/*
 * Builds a form of caption, limit, zoom and coordinate editors through InitializeComponent.
 */
using System.Windows.Forms;


namespace DorveVio
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Until this runs, every control field is still null.
            InitializeComponent();
        }
    }
}
