/*
 * Reads sample points that each carry a measured value, interpolates them onto a regular grid by
 * ordinary kriging, and traces ten iso lines over that grid with marching squares. The constructor
 * does all of this work once. It stores the grid origin and spacing in x0, y0, dx and dy, and the
 * traced segments in Lines. The paint handler then only maps grid index coordinates to pixels.
 * Krige and March are static and take all their inputs as arguments.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace IsoLinesWithKriging
{
    public partial class Sample : Form
    {
        const int N = 50;
        public readonly List<double[]> Points = new List<double[]>();
        /// <summary>
        /// One segment list per iso level, in grid index coordinates running from 0 to N on each
        /// axis.
        /// </summary>
        public readonly List<PointF[]>[] Lines = new List<PointF[]>[10];
        double x0, y0, dx, dy;

        public Sample()
        {
            InitializeComponent();
            // A line must hold exactly three comma-separated invariant-culture numbers (x, y,
            // value); any other line, such as a header, is skipped.
            foreach (var line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SamplePoints.csv")))
            {
                var f = line.Split(',');
                var p = new double[3];
                if (f.Length == 3 && Enumerable.Range(0, 3).All(i => double.TryParse(f[i], NumberStyles.Float, CultureInfo.InvariantCulture, out p[i])))
                    Points.Add(p);
            }
            // Min and Max throw if no line parsed. dx and dy split the bounding box into N cells
            // per axis.
            x0 = Points.Min(p => p[0]);
            y0 = Points.Min(p => p[1]);
            dx = (Points.Max(p => p[0]) - x0) / N;
            dy = (Points.Max(p => p[1]) - y0) / N;
            // The range is half the bounding box diagonal, so a 100 by 100 box gives about 70.7.
            double range = Math.Sqrt(dx * dx + dy * dy) * N / 2;
            var grid = new double[N + 1, N + 1];
            for (int i = 0; i <= N; i++)
                for (int j = 0; j <= N; j++)
                    grid[i, j] = Krige(Points, x0 + i * dx, y0 + j * dy, range);
            double lo = grid.Cast<double>().Min(), hi = grid.Cast<double>().Max();
            // The levels lie evenly and strictly between the grid minimum and maximum: with lo 0
            // and hi 11, the ten levels are 1 to 10.
            for (int k = 0; k < Lines.Length; k++)
                Lines[k] = March(grid, lo + (hi - lo) * (k + 1) / (Lines.Length + 1));
        }

        // Exponential variogram model without nugget; the sill does not change the ordinary kriging weights.
        static double Gamma(double[] p, double x, double y, double range)
        {
            return 1 - Math.Exp(-3 * Math.Sqrt((p[0] - x) * (p[0] - x) + (p[1] - y) * (p[1] - y)) / range);
        }

        public static double Krige(List<double[]> points, double x, double y, double range)
        {
            int n = points.Count;
            // Rows 0 to n-1 hold the variogram values between samples, a 1 in the Lagrange column
            // n, and the target's variogram as the right-hand side; row n forces the weights to
            // sum to 1.
            var a = new double[n + 1, n + 2];
            for (int i = 0; i <= n; i++)
            {
                for (int j = 0; j < n; j++)
                    a[i, j] = i == n ? 1 : Gamma(points[i], points[j][0], points[j][1], range);
                a[i, n] = i == n ? 0 : 1;
                a[i, n + 1] = i == n ? 1 : Gamma(points[i], x, y, range);
            }
            // Gauss-Jordan elimination with partial pivoting clears each column in every other
            // row, leaving a diagonal system.
            for (int c = 0; c <= n; c++)
            {
                int m = c;
                for (int r = c + 1; r <= n; r++)
                    if (Math.Abs(a[r, c]) > Math.Abs(a[m, c])) m = r;
                for (int k = 0; k <= n + 1; k++)
                {
                    double t = a[c, k]; a[c, k] = a[m, k]; a[m, k] = t;
                }
                for (int r = 0; r <= n; r++)
                    if (r != c)
                    {
                        double f = a[r, c] / a[c, c];
                        for (int k = c; k <= n + 1; k++) a[r, k] -= f * a[c, k];
                    }
            }
            double z = 0;
            // Weight i is the right-hand side over the diagonal, and the Lagrange multiplier in
            // row n is left out. At a sample location the right-hand side equals that sample's
            // column, so its weight is 1 and its value returns exactly.
            for (int i = 0; i < n; i++) z += a[i, n + 1] / a[i, i] * points[i][2];
            return z;
        }

        public static List<PointF[]> March(double[,] grid, double level)
        {
            var segments = new List<PointF[]>();
            // Edges are walked around each cell, so the crossings follow the boundary and always
            // come in an even number. Consecutive pairs become segments, so a saddle with four
            // crossings pairs the first with the second and the third with the fourth.
            for (int i = 0; i + 1 < grid.GetLength(0); i++)
                for (int j = 0; j + 1 < grid.GetLength(1); j++)
                {
                    var c = new List<PointF>();
                    Cross(c, grid, level, i, j, i + 1, j);
                    Cross(c, grid, level, i + 1, j, i + 1, j + 1);
                    Cross(c, grid, level, i + 1, j + 1, i, j + 1);
                    Cross(c, grid, level, i, j + 1, i, j);
                    for (int k = 0; k + 1 < c.Count; k += 2) segments.Add(new[] { c[k], c[k + 1] });
                }
            return segments;
        }

        static void Cross(List<PointF> c, double[,] grid, double level, int i1, int j1, int i2, int j2)
        {
            double a = grid[i1, j1], b = grid[i2, j2];
            // A corner equal to the level counts as above it. Since the corners straddle the
            // level, b - a is never zero and t lies between 0 and 1; for example, a 0, b 4 and
            // level 1 give t 0.25.
            if ((a < level) == (b < level)) return;
            float t = (float)((level - a) / (b - a));
            c.Add(new PointF(i1 + t * (i2 - i1), j1 + t * (j2 - j1)));
        }

        private void Sample_Paint(object sender, PaintEventArgs e)
        {
            // Margins are 20 pixels on the left, top and bottom and 40 on the right, and j is
            // flipped so that larger y is drawn higher.
            float sx = (ClientSize.Width - 60f) / N, sy = (ClientSize.Height - 40f) / N;
            Func<double, double, PointF> at = (i, j) => new PointF(20 + (float)i * sx, ClientSize.Height - 20 - (float)j * sy);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            for (int k = 0; k < Lines.Length; k++)
                using (var pen = new Pen(Color.FromArgb(25 * k, 110, 250 - 25 * k), 2))
                    foreach (var s in Lines[k]) e.Graphics.DrawLine(pen, at(s[0].X, s[0].Y), at(s[1].X, s[1].Y));
            foreach (var p in Points)
            {
                // Samples go through the same grid index coordinates as the lines before being
                // mapped to pixels.
                var q = at((p[0] - x0) / dx, (p[1] - y0) / dy);
                e.Graphics.FillEllipse(Brushes.Black, q.X - 3, q.Y - 3, 6, 6);
                e.Graphics.DrawString(p[2].ToString(CultureInfo.InvariantCulture), Font, Brushes.Black, q);
            }
        }
    }
}
