// Stand-in for the ml.Math maths library (Matrix and Vector), which no package registry serves.
// Only the members that PerceptronControl calls, with real arithmetic.
using System;

namespace ml.Math
{
    public class Matrix
    {
        private static readonly Random Random = new Random();

        private readonly double[,] _values;

        private Matrix(int rows, int cols)
        {
            _values = new double[rows, cols];
        }

        public int Rows
        {
            get { return _values.GetLength(0); }
        }

        private int Cols
        {
            get { return _values.GetLength(1); }
        }

        public double this[int row, int col]
        {
            get { return _values[row, col]; }
        }

        /// <summary>
        /// A copy of one row.
        /// </summary>
        public Vector this[int row]
        {
            get
            {
                Vector v = Vector.Zeros(Cols);
                for (int c = 0; c < Cols; c++)
                    v[c] = _values[row, c];
                return v;
            }
        }

        /// <summary>
        /// Uniform random values from min up to min + 1.
        /// </summary>
        public static Matrix Rand(int rows, int cols, double min)
        {
            Matrix m = new Matrix(rows, cols);
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < cols; c++)
                    m._values[r, c] = min + Random.NextDouble();
            return m;
        }

        public static Matrix operator -(Matrix m, double d)
        {
            Matrix result = new Matrix(m.Rows, m.Cols);
            for (int r = 0; r < m.Rows; r++)
                for (int c = 0; c < m.Cols; c++)
                    result._values[r, c] = m._values[r, c] - d;
            return result;
        }
    }

    public class Vector
    {
        private readonly double[] _values;

        private Vector(double[] values)
        {
            _values = values;
        }

        public double this[int i]
        {
            get { return _values[i]; }
            set { _values[i] = value; }
        }

        public static Vector Zeros(int n)
        {
            return new Vector(new double[n]);
        }

        public static double Dot(Vector a, Vector b)
        {
            double sum = 0;
            for (int i = 0; i < a._values.Length; i++)
                sum += a._values[i] * b._values[i];
            return sum;
        }

        private static Vector Map(Vector a, Func<int, double> value)
        {
            double[] result = new double[a._values.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = value(i);
            return new Vector(result);
        }

        public static Vector operator +(Vector a, Vector b)
        {
            return Map(a, i => a._values[i] + b._values[i]);
        }

        public static Vector operator -(Vector a, Vector b)
        {
            return Map(a, i => a._values[i] - b._values[i]);
        }

        public static Vector operator -(Vector a)
        {
            return Map(a, i => -a._values[i]);
        }

        public static Vector operator *(double d, Vector a)
        {
            return Map(a, i => d * a._values[i]);
        }

        public static Vector operator *(Vector a, double d)
        {
            return d * a;
        }

        public static Vector operator /(Vector a, double d)
        {
            return Map(a, i => a._values[i] / d);
        }
    }
}
