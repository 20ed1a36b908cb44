/*
 * Draws outlines and fills of rounded rectangles on the Graphics given at construction. Each call
 * builds a path with RoundRectangle, uses it once and disposes it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace QuabeLor.Forms.SIGE3
{
    /// <summary>
    /// Desenha e pinta rectângulos de cantos redondos nos Graphics dados.
    /// </summary>
    public class ExtendedGraphics
    {
        private readonly Graphics _graphics;

        public ExtendedGraphics(Graphics graphics)
        {
            _graphics = graphics;
        }

        public void DrawRoundRectangle(Pen pen, float x, float y, float width, float height, float radius)
        {
            using (GraphicsPath path = RoundRectangle(x, y, width, height, radius, true))
                _graphics.DrawPath(pen, path);
        }

        public void FillRoundRectangle(Brush brush, float x, float y, float width, float height, float radius)
        {
            using (GraphicsPath path = RoundRectangle(x, y, width, height, radius, true))
                _graphics.FillPath(brush, path);
        }

        /// <summary>Só os cantos de cima redondos.</summary>
        public void FillRoundRectangleTopo(Brush brush, float x, float y, float width, float height, float radius)
        {
            using (GraphicsPath path = RoundRectangle(x, y, width, height, radius, false))
                _graphics.FillPath(brush, path);
        }

        private static GraphicsPath RoundRectangle(float x, float y, float width, float height, float radius, bool cantosBaixo)
        {
            // Each corner is a quarter of a circle with the given radius, so its bounding square
            // has side 2 × radius. For example, radius 5 at (0,0) puts the top-left arc in the
            // square from 0 to 10.
            float d = radius * 2;
            GraphicsPath path = new GraphicsPath();
            path.AddArc(x, y, d, d, 180, 90);
            path.AddArc(x + width - d, y, d, d, 270, 90);
            if (cantosBaixo)
            {
                path.AddArc(x + width - d, y + height - d, d, d, 0, 90);
                path.AddArc(x, y + height - d, d, d, 90, 90);
            }
            else
            {
                // With square bottom corners the path runs straight along the bottom edge from
                // right to left, and CloseFigure joins it back to the start of the top-left arc.
                path.AddLine(x + width, y + height, x, y + height);
            }
            path.CloseFigure();
            return path;
        }
    }
}
