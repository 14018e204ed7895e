using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace meldanix.views.custom.controls.iconslider
{
    /// <summary>
    /// A row of icons with their titles over a backdrop, without the sliding animation of
    /// IconSliderControl: as many icons as fit are shown, the arrows at the sides step through the
    /// rest, and a click on an icon that is not disabled raises its clicked event. Load lays out the
    /// icons added so far.
    /// </summary>
    class StaticIconSliderControl : Control
    {
        private const int cellPadding = 10;

        private readonly List<StaticSlidingIcon> icons = new List<StaticSlidingIcon>();
        private int firstIndex;
        private int visibleCount;
        private int cellWidth;
        private readonly ToolTip toolTip = new ToolTip();

        public Image BackDropImage { get; set; }
        public Image LeftArrowImage { get; set; }
        public Image RightArrowImage { get; set; }

        public StaticIconSliderControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
        }

        public void AddStaticSlidingIcon(StaticSlidingIcon icon)
        {
            icons.Add(icon);
        }

        /// <summary>Lays out the icons: the widest image sets the cell width.</summary>
        public void Load()
        {
            int widest = 1;
            foreach (StaticSlidingIcon icon in icons)
            {
                if (icon.Image != null)
                {
                    widest = Math.Max(widest, icon.Image.Width);
                }
            }
            cellWidth = widest + 2 * cellPadding;
            firstIndex = 0;
            LayoutIcons();
            Invalidate();
        }

        private int ArrowWidth(Image arrow)
        {
            return arrow != null ? arrow.Width : 0;
        }

        private void LayoutIcons()
        {
            int room = Width - ArrowWidth(LeftArrowImage) - ArrowWidth(RightArrowImage);
            visibleCount = cellWidth > 0 ? Math.Max(1, room / cellWidth) : icons.Count;
            firstIndex = Math.Max(0, Math.Min(firstIndex, icons.Count - visibleCount));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutIcons();
        }

        private Rectangle CellBounds(int position)
        {
            int shown = Math.Min(visibleCount, icons.Count);
            int left = (Width - shown * cellWidth) / 2;
            return new Rectangle(left + position * cellWidth, 0, cellWidth, Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (BackDropImage != null)
            {
                g.DrawImage(BackDropImage, ClientRectangle);
            }
            if (firstIndex > 0 && LeftArrowImage != null)
            {
                g.DrawImage(LeftArrowImage, 0, (Height - LeftArrowImage.Height) / 2);
            }
            if (firstIndex + visibleCount < icons.Count && RightArrowImage != null)
            {
                g.DrawImage(RightArrowImage, Width - RightArrowImage.Width, (Height - RightArrowImage.Height) / 2);
            }
            for (int i = 0; i < visibleCount && firstIndex + i < icons.Count; i++)
            {
                StaticSlidingIcon icon = icons[firstIndex + i];
                Rectangle cell = CellBounds(i);
                int top = cellPadding;
                if (icon.Image != null)
                {
                    g.DrawImage(icon.Image, cell.X + (cell.Width - icon.Image.Width) / 2, top);
                    top += icon.Image.Height;
                }
                if (!string.IsNullOrEmpty(icon.Title))
                {
                    TextRenderer.DrawText(g, icon.Title, Font, new Rectangle(cell.X, top, cell.Width, cell.Height - top),
                        icon.Disabled ? SystemColors.GrayText : ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
                }
            }
        }

        /// <summary>The icon under a point, or null.</summary>
        private StaticSlidingIcon IconAt(Point p)
        {
            for (int i = 0; i < visibleCount && firstIndex + i < icons.Count; i++)
            {
                if (CellBounds(i).Contains(p))
                {
                    return icons[firstIndex + i];
                }
            }
            return null;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (firstIndex > 0 && e.X < ArrowWidth(LeftArrowImage))
            {
                firstIndex--;
                Invalidate();
            }
            else if (firstIndex + visibleCount < icons.Count && e.X >= Width - ArrowWidth(RightArrowImage))
            {
                firstIndex++;
                Invalidate();
            }
            else
            {
                StaticSlidingIcon icon = IconAt(e.Location);
                if (icon != null && !icon.Disabled)
                {
                    icon.FireClickedEvent();
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            StaticSlidingIcon icon = IconAt(e.Location);
            string tip = icon == null ? null : icon.Disabled ? icon.DisabledReason : icon.SubTitle;
            if (toolTip.GetToolTip(this) != (tip ?? ""))
            {
                toolTip.SetToolTip(this, tip);
            }
        }
    }
}
