using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace appEP4_IoT
{
    /// <summary>
    /// Panel that paints a two-colour vertical gradient across its whole client area before any
    /// child controls are drawn.
    /// </summary>
    public class Gradient_SidebarPanel : Panel
    {
        public Color gradientTop
        {
            get;
            set;
        }
        public Color gradientBotton
        {
            get;
            set;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // An angle of 90 degrees runs the blend downward, gradientTop at the top edge and
            // gradientBotton at the bottom. An empty area (a collapsed panel) has nothing to fill.
            if (this.ClientRectangle.Width > 0 && this.ClientRectangle.Height > 0)
                using (LinearGradientBrush lgb = new LinearGradientBrush(this.ClientRectangle, gradientTop, gradientBotton, 90F))
                {
                    e.Graphics.FillRectangle(lgb, this.ClientRectangle);
                }
            base.OnPaint(e);
        }
    }
}
