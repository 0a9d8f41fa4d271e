/*
 * Checks that the form loads the shipped sample file, that kriging reproduces samples and constant
 * data, and that marching squares places crossings by linear interpolation.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace IsoLinesWithKriging.Tests
{
    public class SampleTests
    {
        [Fact]
        public void OpensWithTheShippedPointsAndTracesIsoLines()
        {
            using (var sample = new Sample())
            {
                Assert.Equal(21, sample.Points.Count);
                Assert.Equal(new[] { 8, 12, 41.9 }, sample.Points[0]);
                // Every one of the ten levels must yield at least one segment.
                Assert.All(sample.Lines, level => Assert.NotEmpty(level));
            }
        }

        [Fact]
        public void KrigingHonoursTheSamplesAndAConstantSurface()
        {
            var points = new List<double[]> { new[] { 0, 0, 1.0 }, new[] { 4, 1, 5.0 }, new[] { 2, 3, 2.0 } };
            // Compared to 9 decimals, the surface must pass through each sample.
            foreach (var p in points) Assert.Equal(p[2], Sample.Krige(points, p[0], p[1], 5), 9);
            var flat = points.Select(p => new[] { p[0], p[1], 7 }).ToList();
            Assert.Equal(7, Sample.Krige(flat, 1.5, 0.5, 5), 9);
        }

        [Fact]
        public void MarchingSquaresPlacesCrossingsLinearly()
        {
            // Row i = 0 holds 0 and row i = 1 holds 4, so level 1 crosses both edges a quarter of
            // the way along i.
            var grid = new double[,] { { 0, 0 }, { 4, 4 } };
            var segment = Assert.Single(Sample.March(grid, 1));
            Assert.All(segment, p => Assert.Equal(0.25f, p.X));
            Assert.Empty(Sample.March(grid, 5));
        }
    }
}
