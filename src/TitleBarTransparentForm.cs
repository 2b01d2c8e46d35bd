/*
 * Borderless form whose background is transparent; the style flag is enabled first, since WinForms
 * rejects a transparent BackColor without it.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Web.Script.Serialization;
using System.Web.UI;


namespace EvleLio
{
    public partial class TitleBarTransparentForm : Form
    {
        public TitleBarTransparentForm()
        {
            // 좀 더 자연스럽게(?) 타이틀바 없애기
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            InitializeComponent();
        }
    }
}
