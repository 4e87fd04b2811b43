using System.Windows.Forms;

namespace Update
{
    public partial class FrmMajAutomatique : Form
    {
        public FrmMajAutomatique()
        {
            InitializeComponent();
        }
    }
}
