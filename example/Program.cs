/*
 * The library's start: one window that shows and prints what each part of the library does.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DSkin.Animations;
using DSkin.Common;
using DSkin.DirectUI;
using DSkin.Skin;

namespace Example
{
    /// <summary>
    /// The reflection demo's target: a public field starting at 7, a settable auto-property and an
    /// instance method.
    /// </summary>
    public class Sample
    {
        public int Count = 7;

        public string Name { get; set; }

        public int Add(int a, int b)
        {
            return a + b;
        }
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form { Text = "DSkin example", Size = new Size(480, 320) };
            // The bar starts at Left 10 and Width 40, and the storyboard reads these as its start
            // values when it begins.
            Panel bar = new Panel { BackColor = Color.SteelBlue, Bounds = new Rectangle(10, 10, 40, 20) };
            Label label = new Label { Text = "skinned label", Bounds = new Rectangle(10, 40, 200, 20) };
            form.Controls.Add(bar);
            form.Controls.Add(label);

            Sample sample = new Sample();
            // Each cache here is new, so each Get builds its accessor through Create. Asking the
            // same cache again for the same member would return that same instance.
            IMethodInvoker add = new MethodInvokerCache().Get(typeof(Sample).GetMethod("Add"));
            IFieldAccessor count = new FieldAccessorCache().Get(typeof(Sample).GetField("Count"));
            IPropertyAccessor name = new PropertyAccessorCache().Get(typeof(Sample).GetProperty("Name"));
            // Name is written before the print, so the line shows Add(2, 3) = 5, Count = 7, Name =
            // written.
            name.SetValue(sample, "written");
            Console.WriteLine("reflection: Add(2, 3) = " + add.Invoke(sample, 2, 3) + ", Count = " + count.GetValue(sample) + ", Name = " + name.GetValue(sample));

            Collection<DuiGridListRow> rows = new Collection<DuiGridListRow>();
            // Each value after the collection becomes one cell, in order. InsertRow at index 1
            // puts "b" between the two, so the loop prints a 1, b 2, c 3.
            rows.AddRow("a", 1);
            rows.AddRow("c", 3);
            rows.InsertRow(1, "b", 2);
            foreach (DuiGridListRow row in rows)
                Console.WriteLine("grid row: " + row.Cells[0].Value + " " + row.Cells[1].Value);
            DuiTreeViewNodeTemplate template = new DuiTreeViewNodeTemplate();
            // The template starts with AutoOffset true, so this prints False.
            template.AutoOffset = false;
            Console.WriteLine("tree template AutoOffset: " + template.AutoOffset);

            // The paint handler and the console prints share box and thumb, so the printed bounds
            // belong to the shapes that are drawn.
            Rectangle box = new Rectangle(220, 100, 100, 30);
            Rectangle thumb = new Rectangle(340, 100, 10, 20);
            // The icon font is made once, outside the handler, and each paint reuses it.
            Font icon = new Font(FontHelper.FontAwesome, 16);
            form.Paint += (sender, e) =>
            {
                // With the last argument true, the outline is trimmed by a pixel in width and
                // height, so the printed bounds are 99 by 29.
                using (GraphicsPath path = GraphicsPathHelper.CreatePath(box, 8, RoundStyle.All, true))
                    e.Graphics.DrawPath(Pens.Black, path);
                // ThumbArrowDirection.Bottom puts the thumb's tip at the centre of its bottom
                // edge.
                using (GraphicsPath path = GraphicsPathHelper.CreateTrackBarThumbPath(thumb, ThumbArrowDirection.Bottom))
                    e.Graphics.FillPath(Brushes.SteelBlue, path);
                e.Graphics.DrawString("\uf004", icon, Brushes.Crimson, 370, 100);
            };
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(box, 8, RoundStyle.All, true))
                Console.WriteLine("rounded path bounds: " + path.GetBounds());
            using (GraphicsPath path = GraphicsPathHelper.CreateTrackBarThumbPath(thumb, ThumbArrowDirection.Bottom))
                Console.WriteLine("thumb path bounds: " + path.GetBounds());
            Console.WriteLine("icon font: " + FontHelper.FontAwesome.Name);

            // Begin reads Left 10 and Width 40 from bar, and Apply moves each one linearly as an
            // int. At 300 ms of 600, Left is 10 + (200 - 10) × 0.5 = 105 and Width is 40 + (120 -
            // 40) × 0.5 = 80.
            Storyboard storyboard = new Storyboard { Duration = TimeSpan.FromMilliseconds(600) };
            storyboard.Timelines.Add(new Timeline { PropertyName = "Left", EndValue = 200 });
            storyboard.Timelines.Add(new Timeline { PropertyName = "Width", EndValue = 120 });
            // Completed comes from a tick once 600 ms have passed, after the end values are
            // applied. Unless EndBehavior is Reset, it prints Left = 200, Width = 120.
            storyboard.Completed += (sender, e) =>
                Console.WriteLine("storyboard completed: Left = " + bar.Left + ", Width = " + bar.Width);

            // Shown runs after the form's handles exist, so invalidating the label raises its
            // Invalidated event.
            form.Shown += (sender, e) =>
            {
                // The handler is kept in a variable so the same delegate can be removed below.
                InvalidateEventHandler invalidated = (s, a) => Console.WriteLine("label invalidated");
                label.Invalidated += invalidated;
                LabelSkin skin = new LabelSkin { Owner = label };
                SkinBorders borders = new SkinBorders(skin);
                Console.WriteLine("skin: TextAlign = MiddleCenter");
                // The first set changes the value and redraws once. The repeat at the same value
                // does nothing, so only one "label invalidated" line follows.
                skin.TextAlign = ContentAlignment.MiddleCenter;
                Console.WriteLine("skin: TextAlign = MiddleCenter again");
                skin.TextAlign = ContentAlignment.MiddleCenter;
                Console.WriteLine("skin: borders AllWidth = 2");
                // AllWidth sets all four sides, so the next line prints Top:2, Bottom:2, Left:2,
                // Right:2.
                borders.AllWidth = 2;
                Console.WriteLine("skin borders: " + borders);
                // The handler is detached before the animation starts, so later label redraws are
                // not printed.
                label.Invalidated -= invalidated;

                // The storyboard starts on the UI thread, so its WinForms timer ticks here, every
                // 15 ms.
                storyboard.Start(bar);
            };
            // Run pumps the messages that both painting and the storyboard ticks need.
            Application.Run(form);
        }
    }
}
