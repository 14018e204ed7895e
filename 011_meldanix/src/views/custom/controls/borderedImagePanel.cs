/*
 * Paints a panel background from nine images (four corners, four edges and a middle tile), tiling
 * the edges and middle to fill whatever size the panel has. Setting ImageSet loads all nine images
 * through ImageManager and sets Padding from the edge sizes, so child controls are laid out inside
 * the border. OnPaint draws in layers: middle tiles first, then the north, south, west and east
 * edges, then the four corners, so each later layer covers the earlier one where they overlap.
 * Before each layer a gutter helper measures the room that corners and edges take, and the draw
 * helper tiles only the space between those gutters. While painting, a null image is skipped and
 * counts as zero size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Drawing.Imaging;
using meldanix.models.properties;

namespace meldanix.views.custom.controls
{
    /// <summary>
    /// A Panel whose background is a nine-slice border built from the images below; all painting
    /// happens in OnPaint, and the images can be assigned directly or loaded as a set through
    /// ImageSet.
    /// </summary>
    internal class BorderedImagePanel : System.Windows.Forms.Panel
    {
        #region Member Variables

        /// <summary>
        /// The nine images are named by compass position: corners NW, NE, SW, SE; edges N, S, W, E;
        /// and M for the middle tile. Each may be null, and every draw and gutter helper then skips
        /// it or treats its size as zero.
        /// </summary>
        public Image NW;
        public Image N;
        public Image NE;
        public Image W;
        public Image M;
        public Image E;
        public Image SW;
        public Image S;
        public Image SE;

        public System.Windows.Forms.ImageLayout layout_ = ImageLayout.Tile;
        /// <summary>
        /// Starts empty, so the first non-empty assignment to ImageSet always differs from it and
        /// loads images.
        /// </summary>
        private string imageSet = string.Empty;

        #endregion

        /// <summary>
        /// Names the image set; each piece's key is this name followed by the matching
        /// PCDMImageNames suffix.
        /// </summary>
        public string ImageSet
        {
            get
            {
                return imageSet;
            }

            set
            {
                // Assigning the current name again does nothing, so the images are not reloaded
                // and any images assigned to the public fields in the meantime are kept.
                if (imageSet != value)
                {
                    imageSet = value;
                    // All nine lookups run on every change, so an image missing from the new set
                    // replaces the old one with whatever ImageManager returns for it.
                    NW = ImageManager.GetImage(imageSet + PCDMImageNames.NW);
                    N = ImageManager.GetImage(imageSet + PCDMImageNames.N);
                    NE = ImageManager.GetImage(imageSet + PCDMImageNames.NE);
                    W = ImageManager.GetImage(imageSet + PCDMImageNames.W);
                    M = ImageManager.GetImage(imageSet + PCDMImageNames.M);
                    E = ImageManager.GetImage(imageSet + PCDMImageNames.E);
                    SW = ImageManager.GetImage(imageSet + PCDMImageNames.SW);
                    S = ImageManager.GetImage(imageSet + PCDMImageNames.S);
                    SE = ImageManager.GetImage(imageSet + PCDMImageNames.SE);

                    // The padding equals the border thickness on each side: left is W's width, top
                    // is N's height, right is E's width and bottom is S's height. Docked or
                    // laid-out children therefore start inside the edge images.
                    Padding = new Padding(W.Width, N.Height, E.Width, S.Height);
                }
            }
        }

        public BorderedImagePanel()
        {
            // ResizeRedraw repaints the whole panel on every resize, which is needed because tile
            // counts and edge positions depend on the current size. The double-buffering flags
            // draw all the layers off screen first, which avoids flicker from painting one layer
            // over another.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }



        /// <summary>
        /// The order of the layers below matters: the edges overwrite middle tiles that reach into
        /// the gutters, and the corners are drawn last so they sit on top of the edge fills beneath
        /// them.
        /// </summary>
        override protected void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;

            int northHeight;
            int southHeight;
            int eastWidth;
            int westWidth;

            // Center
            CalculateMiddleGutters(out northHeight, out southHeight, out eastWidth, out westWidth);
            // The middle uses only the edge thicknesses as its offsets (N height, W width and so
            // on), not the corner sizes.
            DrawCenterTiles(g, northHeight, southHeight, eastWidth, westWidth);

            // North
            CalculateNorthGutters(out northHeight, out southHeight, out eastWidth, out westWidth);
            // North and south only need the west and east widths; their heights stay zero and are
            // ignored.
            DrawNorthTiles(g, eastWidth, westWidth);

            // South
            CalculateSouthGutters(out northHeight, out southHeight, out eastWidth, out westWidth);
            DrawSouthTiles(g, eastWidth, westWidth);

            // West
            CalculateWestGutters(out northHeight, out southHeight, out eastWidth, out westWidth);
            // West and east only need the north and south heights to know where the vertical run
            // of tiles starts and stops.
            DrawWestTiles(g, northHeight, southHeight);

            // East
            CalculateEastGutters(out northHeight, out southHeight, out eastWidth, out westWidth);
            DrawEastTiles(g, northHeight, southHeight);

            // Corners
            DrawNorthWestTile(g);
            DrawNorthEastTile(g);
            DrawSouthWestTile(g);
            DrawSouthEastTile(g);
        }

        /// <summary>
        /// Sets each gutter to the size of the matching edge image, or 0 when that image is null.
        /// Starting from 0 with Math.Max means a missing image never shrinks the value below zero.
        /// </summary>
        private void CalculateMiddleGutters(out int northHeight, out int southHeight, out int eastWidth, out int westWidth)
        {
            northHeight = 0;
            southHeight = 0;
            eastWidth = 0;
            westWidth = 0;

            if (N != null)
            {
                northHeight = Math.Max(northHeight, N.Height);
            }

            if (W != null)
            {
                westWidth = Math.Max(westWidth, W.Width);
            }

            if (E != null)
            {
                eastWidth = Math.Max(eastWidth, E.Width);
            }

            if (S != null)
            {
                southHeight = Math.Max(southHeight, S.Height);
            }
        }

        /// <summary>
        /// Measures the horizontal gutters that the north row must leave free: westWidth is the
        /// wider of NW and W, and eastWidth is the wider of NE and E. For example, NW 10 and W 8
        /// give westWidth 10. The height outputs stay 0.
        /// </summary>
        private void CalculateNorthGutters(out int northHeight, out int southHeight, out int eastWidth, out int westWidth)
        {
            northHeight = 0;
            southHeight = 0;
            eastWidth = 0;
            westWidth = 0;

            if (NW != null)
            {
                westWidth = Math.Max(westWidth, NW.Width);
            }

            if (W != null)
            {
                westWidth = Math.Max(westWidth, W.Width);
            }

            if (NE != null)
            {
                eastWidth = Math.Max(eastWidth, NE.Width);
            }

            if (E != null)
            {
                eastWidth = Math.Max(eastWidth, E.Width);
            }
        }

        /// <summary>
        /// Same as the north measurement, but using the southern corners: westWidth is the larger
        /// of SW and W, and eastWidth is the larger of SE and E.
        /// </summary>
        private void CalculateSouthGutters(out int northHeight, out int southHeight, out int eastWidth, out int westWidth)
        {
            northHeight = 0;
            southHeight = 0;
            eastWidth = 0;
            westWidth = 0;

            if (SW != null)
            {
                westWidth = Math.Max(westWidth, SW.Width);
            }

            if (W != null)
            {
                westWidth = Math.Max(westWidth, W.Width);
            }

            if (SE != null)
            {
                eastWidth = Math.Max(eastWidth, SE.Width);
            }

            if (E != null)
            {
                eastWidth = Math.Max(eastWidth, E.Width);
            }
        }

        /// <summary>
        /// Measures the vertical gutters for the west column: northHeight is the taller of NW and
        /// N, and southHeight is the taller of SW and S. The width outputs stay 0.
        /// </summary>
        private void CalculateWestGutters(out int northHeight, out int southHeight, out int eastWidth, out int westWidth)
        {
            northHeight = 0;
            southHeight = 0;
            eastWidth = 0;
            westWidth = 0;

            if (NW != null)
            {
                northHeight = Math.Max(northHeight, NW.Height);
            }

            if (N != null)
            {
                northHeight = Math.Max(northHeight, N.Height);
            }

            if (SW != null)
            {
                southHeight = Math.Max(southHeight, SW.Height);
            }

            if (S != null)
            {
                southHeight = Math.Max(southHeight, S.Height);
            }
        }
        /// <summary>
        /// Same as the west measurement, but with NE and SE as the corners.
        /// </summary>
        private void CalculateEastGutters(out int northHeight, out int southHeight, out int eastWidth, out int westWidth)
        {
            northHeight = 0;
            southHeight = 0;
            eastWidth = 0;
            westWidth = 0;

            if (NE != null)
            {
                northHeight = Math.Max(northHeight, NE.Height);
            }

            if (N != null)
            {
                northHeight = Math.Max(northHeight, N.Height);
            }

            if (SE != null)
            {
                southHeight = Math.Max(southHeight, SE.Height);
            }

            if (S != null)
            {
                southHeight = Math.Max(southHeight, S.Height);
            }
        }

        /// <summary>
        /// Tiles M starting at the north and west gutters. For width 100, westWidth 10 and M 40
        /// wide, columns are cut at left 0, 40 and 80 to widths 40, 40 and 20, and land at x 10, 50
        /// and 90. Whatever reaches into the east and south gutters is painted over by the edge
        /// passes that follow.
        /// </summary>
        private void DrawCenterTiles(Graphics g, int northHeight, int southHeight, int eastWidth, int westWidth)
        {
            if (M != null)
            {
                Rectangle sourceRect;
                Rectangle destRect;

                // ClientRectangle always has origin (0,0) in WinForms, so left and top act as
                // offsets within the client area.
                for (int left = ClientRectangle.X; left < ClientRectangle.X + ClientRectangle.Width; left += M.Width)
                {
                    for (int top = ClientRectangle.Y; top < ClientRectangle.Y + ClientRectangle.Height; top += M.Height)
                    {
                        // Draw M
                        sourceRect = new Rectangle(0, 0, Math.Min(M.Width, ClientRectangle.Width - left), Math.Min(M.Height, ClientRectangle.Height - top));
                        // The width of each piece is the smaller of the tile and the room left
                        // after the loop offset, so only the final column and row are cut short.
                        destRect = new Rectangle(ClientRectangle.Left + westWidth + left, ClientRectangle.Top + northHeight + top, sourceRect.Width, sourceRect.Height);
                        g.DrawImage(M, destRect, sourceRect, GraphicsUnit.Pixel);

                    }
                }
            }
        }

        /// <summary>
        /// Fills the top row between the west and east gutters with copies of N, cut to fit at the
        /// right.
        /// </summary>
        private void DrawNorthTiles(Graphics g, int eastWidth, int westWidth)
        {
            // Draw the topline tiles
            if (N != null)
            {
                Rectangle sourceRect;
                Rectangle destRect;

                // Before the corner is drawn, the N image is laid under the corner area, sized to
                // NW's width, or to W's width when there is no NW. The top edge therefore
                // continues behind the corner image.
                if (NW != null)
                {
                    sourceRect = new Rectangle(0, 0, NW.Width, N.Height);
                    destRect = new Rectangle(ClientRectangle.Left, ClientRectangle.Top, NW.Width, N.Height);
                    g.DrawImage(N, destRect, sourceRect, GraphicsUnit.Pixel);
                }
                else if (W != null)
                {
                    sourceRect = new Rectangle(0, 0, W.Width, N.Height);
                    destRect = new Rectangle(ClientRectangle.Left, ClientRectangle.Top, W.Width, N.Height);
                    g.DrawImage(N, destRect, sourceRect, GraphicsUnit.Pixel);
                }

                // For example, with width 100, westWidth 10, eastWidth 12 and N 30 wide, left
                // takes the values 10, 40 and 70. The last piece is min(30, 100-12-70) = 18 wide,
                // so the row ends exactly at 88, the start of the east gutter.
                for (int left = ClientRectangle.X + westWidth; left < ClientRectangle.X + ClientRectangle.Width - eastWidth; left += N.Width)
                {
                    // Draw N
                    sourceRect = new Rectangle(0, 0, Math.Min(N.Width, ClientRectangle.Width - eastWidth - left), N.Height);
                    destRect = new Rectangle(ClientRectangle.Left + left, ClientRectangle.Top, sourceRect.Width, N.Height);
                    g.DrawImage(N, destRect, sourceRect, GraphicsUnit.Pixel);
                }

                // Mirrors the left-hand fill, aligned so the piece ends at the right edge of the
                // client area.
                if (NE != null)
                {
                    sourceRect = new Rectangle(0, 0, NE.Width, N.Height);
                    destRect = new Rectangle(ClientRectangle.Right - NE.Width, ClientRectangle.Top, NE.Width, N.Height);
                    g.DrawImage(N, destRect, sourceRect, GraphicsUnit.Pixel);
                }
                else if (E != null)
                {
                    sourceRect = new Rectangle(0, 0, E.Width, N.Height);
                    destRect = new Rectangle(ClientRectangle.Right - E.Width, ClientRectangle.Top, E.Width, N.Height);
                    g.DrawImage(N, destRect, sourceRect, GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>
        /// Same scheme as the north row, but every piece is placed so its bottom sits on the client
        /// area's bottom edge, at Bottom minus S's height.
        /// </summary>
        private void DrawSouthTiles(Graphics g, int eastWidth, int westWidth)
        {
            // Draw the bottom tiles
            if (S != null)
            {
                Rectangle sourceRect;
                Rectangle destRect;

                if (SW != null)
                {
                    sourceRect = new Rectangle(0, 0, SW.Width, S.Height);
                    // The S image is laid under the south-west corner area, sized to SW's width,
                    // or to W's width when there is no SW.
                    destRect = new Rectangle(ClientRectangle.Left, ClientRectangle.Bottom - S.Height, SW.Width, S.Height);
                    g.DrawImage(S, destRect, sourceRect, GraphicsUnit.Pixel);
                }
                else if (W != null)
                {
                    sourceRect = new Rectangle(0, 0, W.Width, S.Height);
                    destRect = new Rectangle(ClientRectangle.Left, ClientRectangle.Bottom - S.Height, W.Width, S.Height);
                    g.DrawImage(S, destRect, sourceRect, GraphicsUnit.Pixel);
                }

                // The loop bound and the cut-off width work exactly as in the north row, using the
                // gutters measured from SW, W, SE and E.
                for (int left = ClientRectangle.X + westWidth; left < ClientRectangle.X + ClientRectangle.Width - eastWidth; left += S.Width)
                {
                    // Draw S
                    sourceRect = new Rectangle(0, 0, Math.Min(S.Width, ClientRectangle.Width - eastWidth - left), S.Height);
                    destRect = new Rectangle(ClientRectangle.Left + left, ClientRectangle.Bottom - S.Height, sourceRect.Width, S.Height);
                    g.DrawImage(S, destRect, sourceRect, GraphicsUnit.Pixel);
                }

                if (SE != null)
                {
                    sourceRect = new Rectangle(0, 0, SE.Width, S.Height);
                    destRect = new Rectangle(ClientRectangle.Right - SE.Width, ClientRectangle.Bottom - S.Height, SE.Width, S.Height);
                    g.DrawImage(S, destRect, sourceRect, GraphicsUnit.Pixel);
                }
                else if (E != null)
                {
                    sourceRect = new Rectangle(0, 0, E.Width, S.Height);
                    destRect = new Rectangle(ClientRectangle.Right - E.Width, ClientRectangle.Bottom - S.Height, E.Width, S.Height);
                    g.DrawImage(S, destRect, sourceRect, GraphicsUnit.Pixel);
                }
            }
        }


        /// <summary>
        /// Fills the left column with copies of W, first laying W under the corner areas, then
        /// tiling it between the north and south gutters.
        /// </summary>
        private void DrawWestTiles(Graphics g, int northHeight, int southHeight)
        {
            // Draw the left tiles
            if (W != null)
            {
                Rectangle sourceRect;
                Rectangle destRect;

                // The fill under the top corner is sized to the whole NW image, or to N's full
                // size when there is no NW, and is taken from W's top-left.
                if (NW != null)
                {
                    sourceRect = new Rectangle(0, 0, NW.Width, NW.Height);
                    destRect = new Rectangle(ClientRectangle.Left, ClientRectangle.Top, NW.Width, NW.Height);
                    g.DrawImage(W, destRect, sourceRect, GraphicsUnit.Pixel);
                }
                else if (N != null)
                {
                    sourceRect = new Rectangle(0, 0, N.Width, N.Height);
                    destRect = new Rectangle(ClientRectangle.Left, ClientRectangle.Top, N.Width, N.Height);
                    g.DrawImage(W, destRect, sourceRect, GraphicsUnit.Pixel);
                }

                if (SW != null)
                {
                    sourceRect = new Rectangle(0, 0, SW.Width, SW.Height);
                    destRect = new Rectangle(ClientRectangle.Left, ClientRectangle.Bottom - SW.Height, SW.Width, SW.Height);
                    g.DrawImage(W, destRect, sourceRect, GraphicsUnit.Pixel);
                }
                else if (S != null)
                {
                    sourceRect = new Rectangle(0, 0, S.Width, S.Height);
                    destRect = new Rectangle(ClientRectangle.Left, ClientRectangle.Bottom - S.Height, S.Width, S.Height);
                    g.DrawImage(W, destRect, sourceRect, GraphicsUnit.Pixel);
                }

                // The W tiles run between the north and south gutters. Each is cut to the
                // height remaining above the south gutter.
                for (int top = ClientRectangle.Y + northHeight; top < ClientRectangle.Y + ClientRectangle.Height - southHeight; top += W.Height)
                {
                    // Draw W
                    sourceRect = new Rectangle(0, 0, W.Width, Math.Min(W.Height, ClientRectangle.Height - southHeight - top));
                    // For example, with height 100, northHeight 12, southHeight 14 and W 30 tall,
                    // top takes the values 12, 42 and 72. The last piece is min(30, 100-14-72) =
                    // 14 high, so the column ends at 86.
                    destRect = new Rectangle(ClientRectangle.Left, ClientRectangle.Top + top, W.Width, sourceRect.Height);
                    g.DrawImage(W, destRect, sourceRect, GraphicsUnit.Pixel);
                }
            }
        }
        /// <summary>
        /// The right column mirrors the west one: every piece is drawn at Right minus the image's
        /// width, so it stays flush with the right edge.
        /// </summary>
        private void DrawEastTiles(Graphics g, int northHeight, int southHeight)
        {
            // Draw the right-side tiles
            if (E != null)
            {
                Rectangle sourceRect;
                Rectangle destRect;

                if (NE != null)
                {
                    sourceRect = new Rectangle(0, 0, NE.Width, NE.Height);
                    destRect = new Rectangle(ClientRectangle.Right - NE.Width, ClientRectangle.Top, NE.Width, NE.Height);
                    g.DrawImage(E, destRect, sourceRect, GraphicsUnit.Pixel);
                }
                else if (N != null)
                {
                    sourceRect = new Rectangle(0, 0, N.Width, N.Height);
                    destRect = new Rectangle(ClientRectangle.Right - N.Width, ClientRectangle.Top, N.Width, N.Height);
                    g.DrawImage(E, destRect, sourceRect, GraphicsUnit.Pixel);
                }

                if (SE != null)
                {
                    sourceRect = new Rectangle(0, 0, SE.Width, SE.Height);
                    destRect = new Rectangle(ClientRectangle.Right - SE.Width, ClientRectangle.Bottom - SE.Height, SE.Width, SE.Height);
                    g.DrawImage(E, destRect, sourceRect, GraphicsUnit.Pixel);
                }
                else if (S != null)
                {
                    sourceRect = new Rectangle(0, 0, S.Width, S.Height);
                    destRect = new Rectangle(ClientRectangle.Right - S.Width, ClientRectangle.Bottom - S.Height, S.Width, S.Height);
                    g.DrawImage(E, destRect, sourceRect, GraphicsUnit.Pixel);
                }


                // The loop runs from the taller of NE and N down to the taller of SE and S, and
                // the last tile is cut to the remaining height.
                for (int top = ClientRectangle.Y + northHeight; top < ClientRectangle.Y + ClientRectangle.Height - southHeight; top += E.Height)
                {
                    // Draw E
                    sourceRect = new Rectangle(0, 0, E.Width, Math.Min(E.Height, ClientRectangle.Height - southHeight - top));
                    destRect = new Rectangle(ClientRectangle.Right - E.Width, ClientRectangle.Top + top, E.Width, sourceRect.Height);
                    g.DrawImage(E, destRect, sourceRect, GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>
        /// Corners are drawn at their natural size with no scaling, and each is anchored to its own
        /// corner of the client area.
        /// </summary>
        private void DrawNorthWestTile(Graphics g)
        {
            // Draw the top left corner
            if (NW != null)
            {
                Rectangle sourceRect = new Rectangle(0, 0, NW.Width, NW.Height);
                Rectangle destRect = new Rectangle(ClientRectangle.Left, ClientRectangle.Top, NW.Width, NW.Height);
                g.DrawImage(NW, destRect, sourceRect, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// This corner is placed at Right minus its width, so it stays in place as the panel grows.
        /// </summary>
        private void DrawNorthEastTile(Graphics g)
        {
            // Draw the top right corner
            if (NE != null)
            {
                Rectangle sourceRect = new Rectangle(0, 0, NE.Width, NE.Height);
                Rectangle destRect = new Rectangle(ClientRectangle.Right - NE.Width, ClientRectangle.Top, NE.Width, NE.Height);
                g.DrawImage(NE, destRect, sourceRect, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// This corner is placed at Bottom minus its height.
        /// </summary>
        private void DrawSouthWestTile(Graphics g)
        {
            // Draw the bottom left corner
            if (SW != null)
            {
                Rectangle sourceRect = new Rectangle(0, 0, SW.Width, SW.Height);
                Rectangle destRect = new Rectangle(ClientRectangle.Left, ClientRectangle.Bottom - SW.Height, SW.Width, SW.Height);
                g.DrawImage(SW, destRect, sourceRect, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// This corner is anchored at both Right and Bottom, and is the last thing painted.
        /// </summary>
        private void DrawSouthEastTile(Graphics g)
        {
            // Draw the bottom right corner
            if (SE != null)
            {
                Rectangle sourceRect = new Rectangle(0, 0, SE.Width, SE.Height);
                Rectangle destRect = new Rectangle(ClientRectangle.Right - SE.Width, ClientRectangle.Bottom - SE.Height, SE.Width, SE.Height);
                g.DrawImage(SE, destRect, sourceRect, GraphicsUnit.Pixel);
            }
        }
    }
}
