/*
 * Runs a perceptron demo on a chart with two point clouds: red points labelled -1 and blue points
 * labelled +1. LoadPoints builds the clouds and zeroes the model, so it must run before NextPoint
 * or Animate. Each step, NextPoint picks the next point, alternating red and blue, and
 * UpdateSeparator applies the perceptron update if that point is misclassified, then redraws the
 * line. Animate runs every step with short pauses, then subtracts the step-weighted sums from the
 * weights, as an averaged perceptron does.
 */
using System;
using System.Windows.Forms;
using ml;
using ml.Math;
using System.Threading;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace MachineLearningDemo
{
    public partial class PerceptronControl : XtraUserControl, IPerceptronControl
    {
        /// <summary>
        /// These indices follow the series order set in the designer: blue, red, separator, current
        /// point.
        /// </summary>
        private const int RED_SERIES = 1;
        private const int BLU_SERIES = 0;
        private const int LIN_SERIES = 2;
        private const int POT_SERIES = 3;

        private Matrix _reds;
        private Matrix _blue;
        private Vector _w;
        private double _b;

        /// <summary>
        /// Sums of updates, each weighted by its step number (_i + 1), which Animate uses to
        /// average the weights.
        /// </summary>
        private Vector _a;
        private double _z;

        /// <summary>
        /// Step index over the interleaved points; -1 means no step has been taken.
        /// </summary>
        int _i = -1;
        private Vector x;
        private double y;

        public PerceptronControl()
        {
            InitializeComponent();
        }

        public void LoadPoints(int size)
        {
            _w = Vector.Zeros(2);
            _a = Vector.Zeros(2);
            _b = _z = 0;

            // Clear all existing points
            chartLinear.Series[BLU_SERIES].Points.Clear();
            chartLinear.Series[RED_SERIES].Points.Clear();
            chartLinear.Series[LIN_SERIES].Points.Clear();
            chartLinear.Series[POT_SERIES].Points.Clear();

            // Initialize new random points
            _reds = Matrix.Rand(size, 2, 0) - 0.1;
            _blue = Matrix.Rand(size, 2, 0) - 0.9;

            for (int i = 0; i < size; i++)
            {
                chartLinear.Series[RED_SERIES].Points.Add(new SeriesPoint(_reds[i, 0], _reds[i, 1]));
                chartLinear.Series[BLU_SERIES].Points.Add(new SeriesPoint(_blue[i, 0], _blue[i, 1]));
            }

            _i = -1;

            SetChartShape();
        }

        public void NextPoint()
        {
            // Even steps take red row _i / 2 and odd steps take blue row (_i - 1) / 2, so step 5
            // picks blue row 2; past step 2 * Rows - 1 nothing changes.
            if (++_i < _reds.Rows * 2)
            {
                if (_i % 2 == 0)
                {
                    x = _reds[_i / 2];
                    y = -1;
                }
                else
                {
                    x = _blue[(_i - 1) / 2];
                    y = +1;
                }

                chartLinear.Series[POT_SERIES].Points.Clear();
                chartLinear.Series[POT_SERIES].Points.Add(new SeriesPoint(x[0], x[1]));
            }
        }

        public void UpdateSeparator()
        {
            // Before the first step there is no point to test, so only the line is drawn.
            if (x == null)
            {
                ShowSeparator();
                return;
            }

            // A value of s <= 0 means the point is on the wrong side or on the line; with zero
            // weights s is 0, so the first point always causes an update.
            double s = y * (Vector.Dot(_w, x) + _b);

            if (s <= 0)
            {
                _w += y * x;
                _b += y;

                // An update at step 3 adds 4 * y * x here.
                _a += y * x * (_i + 1);
                _z += y * (_i + 1);

                ShowSeparator();
            }
        }

        public void Animate()
        {
            // Only the averaging sums and the step index are reset; _w and _b carry over from any
            // earlier steps.
            _i = -1;
            _a = Vector.Zeros(2);
            _z = 0;
            while (_i < _reds.Rows * 2 - 1)
            {
                NextPoint();
                Refresh();

                Thread.Sleep(25);

                UpdateSeparator();
                Refresh();

                Thread.Sleep(25);
            }

            // The loop exits once _i reaches the last step, 2 * Rows - 1, so 10 points per colour
            // give a divisor of 20.
            _w -= _a / (_i + 1);
            _b -= _z / (_i + 1);

            ShowSeparator();
            Refresh();
        }

        public void ShowSeparator()
        {
            chartLinear.Series[LIN_SERIES].Points.Clear();

            // Calculate values for linear separator line segments
            Vector x1 = Vector.Zeros(2);
            // The segment runs from x = 5 to x = -5, past the ±1.2 axes, and y solves w0*x + w1*y
            // + b = 0; if _w[1] is 0, both ends get y = 0.
            x1[0] = 5;

            if (_w[1] != 0)
                x1[1] = -(_w[0] * x1[0] + _b) / _w[1];
            else x1[1] = 0;

            Vector x2 = -x1;
            if (_w[1] != 0)
                x2[1] = -(_w[0] * x2[0] + _b) / _w[1];


            chartLinear.Series[LIN_SERIES].Points.Add(new SeriesPoint(x1[0], x1[1]));
            chartLinear.Series[LIN_SERIES].Points.Add(new SeriesPoint(x2[0], x2[1]));

            SetChartShape();
        }

        private void SetChartShape()
        {
            // The axes are pinned to ±1.2 on each redraw.
            XYDiagram diagram = chartLinear.Diagram as XYDiagram;
            diagram.AxisX.Range.MinValue = -1.2;
            diagram.AxisX.Range.MaxValue = 1.2;

            diagram.AxisY.Range.MinValue = -1.2;
            diagram.AxisY.Range.MaxValue = 1.2;
        }
    }
}
