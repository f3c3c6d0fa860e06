/*
 * Shows multi-line text on a character grid by drawing it once into a cached bitmap and copying
 * that bitmap at the scroll offset on each paint. Changing the text, font, base size, colors or
 * DPI discards the cache. The next paint or PreRender call then rebuilds it through EnsureRendered
 * and RenderToBitmap. Characters in East Asian wide ranges take two grid cells and all others take
 * one. The bitmap's height sets the vertical scroll range.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalnoRel
{
    public class AsciiArtControl : ScrollableControl
    {
        private int _cellWidth;
        private int _cellHeight;
        /// <summary>
        /// Cached image of all lines; null means it must be rebuilt, or that allocating it failed.
        /// </summary>
        private Bitmap? _rendered;

        private string _text = string.Empty;
        /// <summary>
        /// Empty only before Text is first set, since splitting an empty string still yields one
        /// empty line.
        /// </summary>
        private string[] _lines = Array.Empty<string>();
        /// <summary>
        /// Scale the cache was drawn at; -1 matches no real DPI scale, so the cache counts as
        /// stale.
        /// </summary>
        private float _renderedScale = -1f;

        public override string Text
        {
            get => _text;
            set
            {
                _text = value ?? string.Empty;
                // CRLF and lone CR become LF before splitting, so "a\r\nb\rc" gives the lines "a",
                // "b" and "c" with no stray '\r' drawn.
                _lines = _text.Replace("\r\n", "\n").Replace("\r", "\n").Split('\n');
                InvalidateRender();
                Invalidate();
            }
        }

        /// <summary>Base font size, scaled by the current DPI when rendering.</summary>
        [System.ComponentModel.DefaultValue(13f)]
        public float BaseFontSize
        {
            get;
            set
            {
                field = value;
                InvalidateRender();
                Invalidate();
            }
        } = 13f;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _rendered?.Dispose();
                _rendered = null;
            }
            base.Dispose(disposing);
        }

        public AsciiArtControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            AutoScroll = true;
            ForeColor = Color.FromArgb(0xFF, 0xC7, 0xC7, 0xC7);
            BackColor = Color.FromArgb(0xFF, 0x2C, 0x2C, 0x2C);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            InvalidateRender();
            Invalidate();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            InvalidateRender();
            Invalidate();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            InvalidateRender();
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The bitmap depends on the text and font, not the control's size, so a resize
            // repaints without rebuilding the cache.
            Invalidate();
        }

        protected override void OnDpiChangedAfterParent(EventArgs e)
        {
            base.OnDpiChangedAfterParent(e);
            InvalidateRender();
            Invalidate();
        }

        /// <summary>
        /// 96 DPI is 100 percent, so 144 DPI gives a scale of 1.5.
        /// </summary>
        private float CurrentScale => DeviceDpi / 96f;

        /// <summary>
        /// Tests a single UTF-16 char, so a character outside the Basic Multilingual Plane counts
        /// as two narrow cells, one per surrogate.
        /// </summary>
        private static bool IsWideChar(char c)
        {
            return c >= 0x1100 && c <= 0x115F ||                  // Hangul Jamo
                   c >= 0x2E80 && c <= 0xA4CF && c != 0x303F ||   // CJK, Kana, Bopomofo, Yi
                   c >= 0xAC00 && c <= 0xD7A3 ||                  // Hangul Syllables
                   c >= 0xF900 && c <= 0xFAFF ||                  // CJK Compatibility Ideographs
                   c >= 0xFE30 && c <= 0xFE4F ||                  // CJK Compat Forms
                   c >= 0xFF00 && c <= 0xFF60 ||                  // Fullwidth Forms
                   c >= 0xFFE0 && c <= 0xFFE6;                    // Fullwidth Signs
        }

        private static int GetCharCellWidth(char c) => IsWideChar(c) ? 2 : 1;

        private static int LineCellWidth(string line)
        {
            int cells = 0;
            for (int i = 0; i < line.Length; i++)
            {
                cells += GetCharCellWidth(line[i]);
            }
            return cells;
        }

        private void InvalidateRender()
        {
            _rendered?.Dispose();
            _rendered = null;
            _renderedScale = -1f;
        }

        private Font BuildRenderFont(float scale)
        {
            // The size is in pixels, so 13 at scale 1.5 gives 19.5 px. Only the family and style
            // come from Font, and the floor of 1 keeps a zero or negative size out of the Font
            // constructor.
            var size = Math.Max(1f, BaseFontSize * scale);
            return new Font(Font.FontFamily, size, Font.Style, GraphicsUnit.Pixel);
        }

        private void EnsureRendered()
        {
            float scale = CurrentScale;
            if (_rendered != null && _renderedScale == scale)
            {
                return;
            }
            RenderToBitmap(scale);
        }

        public void PreRender()
        {
            EnsureRendered();
        }

        private void RenderToBitmap(float scale)
        {
            using var font = BuildRenderFont(scale);
            // NoPadding measures the bare glyph box, the same flag DrawText uses below, so the
            // measured cell width and the drawn text agree.
            var em = TextRenderer.MeasureText("W", font, System.Drawing.Size.Empty,
                TextFormatFlags.SingleLine | TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix);
            _cellWidth = Math.Max(1, em.Width);
            _cellHeight = Math.Max(1, font.Height);

            int maxLineCells = 0;
            for (int i = 0; i < _lines.Length; i++)
            {
                maxLineCells = Math.Max(maxLineCells, LineCellWidth(_lines[i]));
            }
            // A widest line of 80 cells at 8 px and 25 rows at 16 px give a 640 by 400 bitmap. The
            // floor of 1 avoids asking for a zero-sized Bitmap, which is rejected.
            int bmpWidth = Math.Max(1, maxLineCells * _cellWidth);
            int bmpHeight = Math.Max(1, _lines.Length * _cellHeight);

            Bitmap bmp;
            try
            {
                bmp = new Bitmap(bmpWidth, bmpHeight);
            }
            catch (Exception ex) when (ex is OutOfMemoryException or ArgumentException)
            {
                // With nothing cached and no scroll range, OnPaint only fills the background, and
                // each later paint tries to render again.
                _rendered = null;
                _renderedScale = -1f;
                AutoScrollMinSize = System.Drawing.Size.Empty;
                return;
            }
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(BackColor);
                for (int i = 0; i < _lines.Length; i++)
                {
                    string line = _lines[i];
                    int cellPos = 0;
                    int charPos = 0;
                    // Splits the line into runs of equal cell width. For example, "ab", then two
                    // wide ideographs, then "c" become runs at cells 0-1, 2-5 and 6, each drawn
                    // into a rectangle exactly its cell count wide.
                    while (charPos < line.Length)
                    {
                        int runWidth = GetCharCellWidth(line[charPos]);
                        int runStartCell = cellPos;
                        int runStartChar = charPos;
                        while (charPos < line.Length && GetCharCellWidth(line[charPos]) == runWidth)
                        {
                            cellPos += runWidth;
                            charPos++;
                        }
                        var runRect = new System.Drawing.Rectangle(
                            runStartCell * _cellWidth, i * _cellHeight,
                            (cellPos - runStartCell) * _cellWidth, _cellHeight);
                        TextRenderer.DrawText(g, line[runStartChar..charPos], font, runRect, ForeColor,
                            TextFormatFlags.SingleLine | TextFormatFlags.NoPadding |
                            TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                    }
                }
            }
            _rendered = bmp;
            _renderedScale = scale;
            // A width of 0 gives no horizontal scroll range, so only the bitmap's height becomes
            // scrollable.
            AutoScrollMinSize = new(0, bmp.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_lines.Length == 0)
            {
                e.Graphics.Clear(BackColor);
                return;
            }

            EnsureRendered();
            if (_rendered == null)
            {
                e.Graphics.Clear(BackColor);
                return;
            }

            // Always clear first: covers the area outside the image when the scroll
            // position changes.
            e.Graphics.Clear(BackColor);
            // AutoScrollPosition is zero or negative once scrolled, so drawing the image there
            // shifts it up by the scrolled amount.
            var scrollPos = AutoScrollPosition;
            e.Graphics.DrawImageUnscaled(_rendered, scrollPos.X, scrollPos.Y);
        }
    }
}
