using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RenreRen.Helper
{
    /// <summary>
    /// Scales every control of a form with the form's client size, from the layout recorded by
    /// Initialize. Before Initialize, ReSize does nothing.
    /// </summary>
    public class AutoSizeFormClass
    {
        private Size formSize;
        private readonly Dictionary<Control, Rectangle> bounds = new Dictionary<Control, Rectangle>();

        public void Initialize(Form form)
        {
            formSize = form.ClientSize;
            Record(form);
        }

        private void Record(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                bounds[c] = c.Bounds;
                Record(c);
            }
        }

        public void ReSize(Form form)
        {
            if (formSize.Width == 0 || formSize.Height == 0 || form.ClientSize.Width == 0 || form.ClientSize.Height == 0) return;
            float x = (float)form.ClientSize.Width / formSize.Width;
            float y = (float)form.ClientSize.Height / formSize.Height;
            // Parents were recorded before their children, so a child's bounds are set after its
            // parent's anchoring has moved it.
            foreach (KeyValuePair<Control, Rectangle> b in bounds)
            {
                b.Key.Bounds = new Rectangle((int)(b.Value.X * x), (int)(b.Value.Y * y), (int)(b.Value.Width * x), (int)(b.Value.Height * y));
            }
        }
    }
}
