/*
 * Lets the user drag the form in the static FormObject with the left mouse button, and shows it
 * fully opaque while the mouse is over it and at 0.80 after the mouse leaves. FormObject must be
 * set before SetMouseEvents runs. MouseDownHandler records the press point in form client
 * coordinates. MouseMoveHandler then shifts the form by the offset from that point.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DesktopTicker
{
    class WindowMover
    {
        public static Form FormObject;

        private static Point objLastMousePosition;

        /// <summary>
        /// This wires the form's controls down to three levels of nesting, but not the form itself.
        /// </summary>
        public static void SetMouseEvents()
        {
            foreach (Control c in FormObject.Controls)
            {
                SetMouseEvents(c);

                foreach (Control c2 in c.Controls)
                {
                    SetMouseEvents(c2);

                    foreach (Control c3 in c2.Controls)
                    {
                        SetMouseEvents(c3);
                    }
                }
            }
        }

        public static void SetMouseEvents(Control control,bool AttachMouseEnterLeaveEvents=true)
        {
            control.MouseMove += new MouseEventHandler(MouseMoveHandler);
            control.MouseDown += new MouseEventHandler(MouseDownHandler);

            if (AttachMouseEnterLeaveEvents)
            {
                control.MouseEnter += new EventHandler(MouseEnterHandler);
                control.MouseLeave += new EventHandler(MouseLeaveHandler);
            }
        }

        private static Point GetFormPointFromControlPoint(object sender, MouseEventArgs e)
        {
            if (sender.Equals(FormObject)) return new Point(e.X, e.Y);

            else
            {
                Control c = (Control)sender;
                
                Control c2 = c.Parent;

                // The loop climbs to the ancestor just below FormObject, or to the topmost parent,
                // and e's coordinates are converted through that ancestor into form client
                // coordinates.
                while (c2.Parent != null && c2.Parent != FormObject)
                {
                    c2 = c2.Parent;
                }

                Point p = c2.PointToScreen(new Point(e.X, e.Y));

                Point p2 = FormObject.PointToClient(p);

                return p2;
            }
        }

        public static void RedirectMouseMove(object sender, MouseEventArgs e)
        {
            Control c = (Control)sender;

            Point p = c.PointToScreen(new Point(e.X, e.Y));

            Point p2 = FormObject.PointToClient(p);

            MouseEventArgs e2 = new MouseEventArgs(e.Button, e.Clicks, p2.X, p2.Y, e.Delta);

            // This forwards the original sender, with the coordinates already in form client
            // space.
            MouseMoveHandler(sender, e2);
        }


        public static void MouseEnterHandler(object sender, EventArgs e)
        {
            if (FormObject.Opacity < 1) FormObject.Opacity = 1;
        }

        public static void MouseLeaveHandler(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            Control pc = c.Parent;

            if (!c.Equals(FormObject))
            {
                // Leaving a control three or more levels below the form keeps the opacity
                // unchanged, so only the form, its children and its grandchildren dim it.
                if (pc != null && pc.Parent != null && !pc.Parent.Equals(FormObject))
                {
                    return;
                }
            }

            if (FormObject.Opacity != 0.80) FormObject.Opacity = 0.80;
        }

        public static void MouseDownHandler(object sender, MouseEventArgs e)
        {
            Point objMousePosition = GetFormPointFromControlPoint(sender, e);

            // This point is not updated during a drag, because moving the form by the offset puts
            // the cursor back on it. For example, press at (10,10), move to (15,12), the form
            // shifts by (5,2), and the cursor is again at client (10,10).
            objLastMousePosition = objMousePosition;
        }

        public static void MouseMoveHandler(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            Point objCurrentMousePosition = GetFormPointFromControlPoint(sender, e);

            int DeltaX = objCurrentMousePosition.X - objLastMousePosition.X;
            int DeltaY = objCurrentMousePosition.Y - objLastMousePosition.Y;

            // This keeps the left and top edges at 0 or more, so X at 3 with an offset of -5
            // becomes 0.
            int LocationX = Math.Max(0, FormObject.Location.X + DeltaX);

            int LocationY = Math.Max(0, FormObject.Location.Y + DeltaY);

            Point objNewLocation = new Point(LocationX, LocationY);

            // Location is not reassigned when clamping leaves it unchanged.
            if (FormObject.Location != objNewLocation)
                FormObject.Location = objNewLocation;
        }
    }
}
