/*
 * Tests the perceptron control only through its interface, on a fresh control for each test as
 * xUnit creates one instance per test, and reads the outcome from the chart series named Red,
 * Blue, Separator and CurrentPoint. The loaded points are random, so the checks rest on ranges, on
 * which plotted point objects appear and on the geometry of the separator, not on fixed
 * coordinates. Loading clears the separator and current point, NextPoint walks red and blue rows
 * in turn, UpdateSeparator redraws only after a misclassified point, and Animate runs through the
 * whole set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraCharts;
using Xunit;

namespace MachineLearningDemo.Tests
{
    /// <summary>
    /// Drives the control as a host does, through IPerceptronControl, and reads the results from
    /// its chart.
    /// </summary>
    public class PerceptronControlTests
    {
        private readonly PerceptronControl _control = new PerceptronControl();
        private readonly IPerceptronControl _perceptron;

        public PerceptronControlTests()
        {
            _perceptron = _control;
        }

        private ChartControl Chart
        {
            // Single throws unless the control has exactly one chart among its direct children, so
            // every test depends on that layout.
            get { return _control.Controls.OfType<ChartControl>().Single(); }
        }

        private IList<SeriesPoint> Points(string series)
        {
            return Chart.Series.Single(s => s.Name == series).Points;
        }

        private static void AssertAt(SeriesPoint expected, SeriesPoint actual)
        {
            Assert.Equal(expected.Argument, actual.Argument);
            Assert.Equal(expected.Value, actual.Value);
        }

        /// <summary>
        /// Weights of -red and a bias of -1, or any non-zero multiple of them, have the boundary
        /// red · p + 1 = 0.
        /// </summary>
        private static void AssertOnBoundaryOf(SeriesPoint red, IList<SeriesPoint> line)
        {
            Assert.Equal(2, line.Count);
            // For red = (0.5, 0.25) and p = (5, -14): 2.5 - 3.5 + 1 = 0, so p is on the boundary.
            // A precision of 9 compares after rounding to nine decimal places, which allows for
            // rounding in the computed line.
            Assert.All(line, p => Assert.Equal(0, red.Argument * p.Argument + red.Value * p.Value + 1, 9));
        }

        private static void AssertWithin(IList<SeriesPoint> points, double min, double max)
        {
            Assert.All(points, p =>
            {
                Assert.InRange(p.Argument, min, max);
                Assert.InRange(p.Value, min, max);
                // InRange includes both ends, so these checks exclude max and accept a half-open
                // range from min up to, but not including, max.
                Assert.NotEqual(max, p.Argument);
                Assert.NotEqual(max, p.Value);
            });
        }

        [Fact]
        public void LoadPointsPlotsBothClassesInTheirRangesAndReplacesEarlierPoints()
        {
            _perceptron.LoadPoints(10);

            Assert.Equal(10, Points("Red").Count);
            Assert.Equal(10, Points("Blue").Count);
            AssertWithin(Points("Red"), -0.1, 0.9);
            AssertWithin(Points("Blue"), -0.9, 0.1);
            Assert.Empty(Points("Separator"));
            Assert.Empty(Points("CurrentPoint"));
            XYDiagram diagram = Chart.Diagram;
            // Both axes span -1.2 to 1.2, which leaves a margin around the ranges of both classes.
            Assert.Equal(-1.2, diagram.AxisX.Range.MinValue);
            Assert.Equal(1.2, diagram.AxisX.Range.MaxValue);
            Assert.Equal(-1.2, diagram.AxisY.Range.MinValue);
            Assert.Equal(1.2, diagram.AxisY.Range.MaxValue);

            _perceptron.NextPoint();
            _perceptron.UpdateSeparator();
            // Reloading after a step must also clear the separator and current point, not just
            // replace the two classes.
            _perceptron.LoadPoints(3);

            Assert.Equal(3, Points("Red").Count);
            Assert.Equal(3, Points("Blue").Count);
            Assert.Empty(Points("Separator"));
            Assert.Empty(Points("CurrentPoint"));
        }

        [Fact]
        public void NextPointMarksRedAndBlueRowsInTurnAndStaysOnTheLastPastTheEnd()
        {
            _perceptron.LoadPoints(2);
            // Rows alternate red then blue. The fifth call goes past the last of the four points
            // and must stay on Blue[1].
            SeriesPoint[] expected = { Points("Red")[0], Points("Blue")[0], Points("Red")[1], Points("Blue")[1], Points("Blue")[1] };

            foreach (SeriesPoint point in expected)
            {
                _perceptron.NextPoint();
                AssertAt(point, Points("CurrentPoint").Single());
            }
        }

        [Fact]
        public void UpdateSeparatorDrawsAFlatLineBeforeAnyPoint()
        {
            _perceptron.LoadPoints(10);

            _perceptron.UpdateSeparator();

            // With no point seen yet, the line is drawn flat at y = 0, from x = 5 to x = -5.
            AssertAt(new SeriesPoint(5, 0), Points("Separator")[0]);
            AssertAt(new SeriesPoint(-5, 0), Points("Separator")[1]);
            Assert.Empty(Points("CurrentPoint"));
        }

        [Fact]
        public void UpdateSeparatorLearnsFromAMisclassifiedPointOnly()
        {
            _perceptron.LoadPoints(10);
            _perceptron.NextPoint();

            // Zero weights put the first point on the line, which counts as misclassified.
            _perceptron.UpdateSeparator();

            SeriesPoint[] line = Points("Separator").ToArray();
            Assert.Equal(5, line[0].Argument);
            Assert.Equal(-5, line[1].Argument);
            AssertOnBoundaryOf(Points("Red")[0], line);

            // The updated weights classify the same point correctly, so nothing is redrawn.
            _perceptron.UpdateSeparator();

            // Assert.Same requires the very same point objects to be plotted, which shows the
            // series was not rewritten.
            Assert.Same(line[0], Points("Separator")[0]);
            Assert.Same(line[1], Points("Separator")[1]);
        }

        [Fact]
        public void AnimateRunsThroughEveryPointAndEndsWithASeparatorBetweenTheClasses()
        {
            _perceptron.LoadPoints(10);

            _perceptron.Animate();

            AssertAt(Points("Blue")[9], Points("CurrentPoint").Single());
            SeriesPoint[] line = Points("Separator").ToArray();
            Assert.Equal(2, line.Length);
            Assert.All(line, p => Assert.False(double.IsNaN(p.Value) || double.IsInfinity(p.Value)));

            // This is the sign of the cross product of the line's direction with p's offset from
            // line[0]. For a line from (5, 0) to (-5, 0) and p = (0, 1): -10 * 1 - 0 = -10, so p
            // does not count as above.
            Func<SeriesPoint, bool> above = p =>
                (line[1].Argument - line[0].Argument) * (p.Value - line[0].Value)
                - (line[1].Value - line[0].Value) * (p.Argument - line[0].Argument) > 0;
            int redAbove = Points("Red").Count(above);
            int blueAbove = Points("Blue").Count(above);
            // Either class may end up on either side, so the better of the two orientations
            // counts, and 14 of 20 allows up to six points on the wrong side.
            int onOwnSide = Math.Max(redAbove + (10 - blueAbove), blueAbove + (10 - redAbove));
            Assert.InRange(onOwnSide, 14, 20);

            // With one point per colour the averaged weights are half of the first update, whether
            // the blue point updates them or not, and a second run ends on them again.
            _perceptron.LoadPoints(1);
            _perceptron.Animate();
            AssertOnBoundaryOf(Points("Red")[0], Points("Separator"));
            _perceptron.Animate();
            AssertOnBoundaryOf(Points("Red")[0], Points("Separator"));
        }
    }
}
