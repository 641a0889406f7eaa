using System;
using System.Linq;

namespace Brimeto.Geodetic.Math
{
    /// <summary>
    /// Namespace documentation holder.
    /// </summary>
    public class NamespaceDoc
    {
    }

    /// <summary>
    /// The Matrix class is an abstract base type for various kinds of matricies.
    /// There are two pure virtual methods:
    /// 1) int Rows - Returns the number of rows.
    /// 2) int Columns - Returns the number of columns.
    /// </summary>
    /// <remarks>
    /// This website tells the difference between the different kinds of matricies:
    /// http://web.archive.org/web/20060118200248/http://www.sosmath.com/matrix/types/types.html
    /// </remarks> 
    [Serializable()]
    public abstract class Matrix : ICloneable
    {
        /// <summary>
        /// Constructor for an default matrix.
        /// </summary>
        protected Matrix()
        {
        }

        /// <summary>
        /// The number of rows in the matrix.
        /// </summary>
        public abstract int Rows { get; }

        /// <summary>
        /// The number of columns in the matrix.
        /// </summary>
        public abstract int Columns { get; }

        /// <summary>
        /// Get a coefficient.
        /// </summary>
        /// <param name="row">The row</param>
        /// <param name="column">The column</param>
        /// <returns>The coefficient</returns>
        public abstract double Get(int row, int column);

        /// <summary>
        /// Clone the matrix (deep copy)
        /// </summary>
        /// <returns>A clone as an object</returns>
        abstract public Object Clone();


        /// <summary>
        /// Multiply two matricies. The matrix order is important as
        /// matrix multiplication is distributive, but not commutative.
        /// </summary>
        /// <param name="m1">The left-hand matrix</param>
        /// <param name="m2">The right-hand matrix</param>
        /// <returns>The product matrix</returns>
        public static Matrix operator *(Matrix m1, Matrix m2)
        {
            // The inner dimensions must agree, e.g. 2x3 times 3x4 gives 2x4; otherwise
            // ArgumentException.
            if (m1.Columns != m2.Rows)
            {
                throw new System.ArgumentException();
            }
            RectangularMatrix m = new RectangularMatrix(m1.Rows, m2.Columns);
            for (int i = 0; i < m1.Rows; ++i)
            {
                for (int j = 0; j < m2.Columns; ++j)
                {
                    // Each entry must be reset first because the new matrix starts filled with
                    // NaN, and NaN would survive every addition.
                    m[i, j] = 0.0;
                    for (int k = 0; k < m1.Columns; ++k)
                    {
                        m[i, j] = m[i, j] + m1.Get(i, k) * m2.Get(k, j);
                    }
                }
            }
            return m;
        }

        /// <summary>
        /// Add two matricies together
        /// </summary>
        /// <param name="m1">One matrix</param>
        /// <param name="m2">Another matrix</param>
        /// <returns>The sum of the two matricies</returns>
        /// <remarks>
        /// The Matrix.Rows and Matrix.Columns properties must match.
        /// </remarks>
        public static Matrix operator +(Matrix m1, Matrix m2)
        {
            if (m1.Rows != m2.Rows || m1.Columns != m2.Columns)
            {
                throw new System.ArgumentException();
            }
            // Copying m1 first keeps the operands unchanged; the sum is always a new
            // RectangularMatrix.
            RectangularMatrix m = RectangularMatrix.Copy(m1);
            for (int i = 0; i < m1.Rows; ++i)
            {
                for (int j = 0; j < m1.Columns; ++j)
                {
                    m[i, j] = m[i, j] + m2.Get(i, j);
                }
            }
            return m;
        }

        /// <summary>
        /// Subtract two matricies
        /// </summary>
        /// <param name="m1">One matrix</param>
        /// <param name="m2">Another matrix</param>
        /// <returns>The difference of the two matricies</returns>
        /// <remarks>
        /// The Matrix.Rows and Matrix.Columns properties must match.
        /// </remarks>
        public static Matrix operator -(Matrix m1, Matrix m2)
        {
            // Shapes are checked by the addition operator, so a mismatch surfaces there as
            // ArgumentException.
            return m1 + -1.0 * m2;
        }

        /// <summary>
        /// Multiply a matrix with a scalar.
        /// </summary>
        /// <param name="d">The scalar value.</param>
        /// <param name="m">The matrix.</param>
        /// <returns>The product.</returns>
        public static Matrix operator *(Matrix m, double d)
        {
            // Returns a scaled copy and leaves the input matrix unchanged.
            RectangularMatrix m2 = RectangularMatrix.Copy(m);
            for (int i = 0; i < m.Rows; ++i)
            {
                for (int j = 0; j < m.Columns; ++j)
                {
                    m2[i, j] = m2[i, j] * d;
                }
            }
            return m2;
        }

        /// <summary>
        /// Multiply a matrix with a scalar.
        /// </summary>
        /// <param name="m">The matrix.</param>
        /// <param name="d">The scalar value.</param>
        /// <returns>The product.</returns>
        public static Matrix operator *(double d, Matrix m)
        {
            return m * d;
        }

        /// <summary>
        /// Gets a copy of the transposed matrix. This is a standard
        /// matrical operation where (m.Transposed)[i,j] == m[j,i] for all i and j.
        /// Note that the matrix is deep copied.
        /// </summary>
        public Matrix Transposed
        {
            get
            {
                // Dimensions swap, so a 2x3 matrix gives a 3x2 result.
                RectangularMatrix transposed = new RectangularMatrix(this.Columns, this.Rows);
                for (int i = 0; i < this.Rows; ++i)
                {
                    for (int j = 0; j < this.Columns; ++j)
                    {
                        transposed[j, i] = this.Get(i, j);
                    }
                }
                return transposed;
            }
        }

    }

    /// <summary>
    /// The RectangularMatrix is a matrix where all the dimensions
    /// of the storage array are defined (and .NET enforces the 
    /// array length).
    /// </summary>
    [Serializable()]
    public class RectangularMatrix : Matrix
    {
        /// <summary>
        /// The coefficients
        /// </summary>
        private Double[,] m_coeff;

        /// <summary>
        /// Constructor, initializes coefficients
        /// </summary>
        protected RectangularMatrix()
        {
            // This leaves m_coeff null, so Rows, Columns and indexing throw until a derived class
            // assigns storage.
            m_coeff = null;
        }

        /// <summary>
        /// Create a rectangular matrix
        /// </summary>
        /// <param name="rows">The rows</param>
        /// <param name="columns">The columns</param>
        public RectangularMatrix(int rows, int columns)
        {
            // Empty matrices are rejected; every matrix has at least one row and one column.
            if (rows < 1 || columns < 1)
            {
                throw new System.ArgumentException();
            }
            m_coeff = new Double[rows, columns];
            // Starts as NaN rather than zero, so any entry never assigned shows up as NaN in later
            // results.
            SetAllElementsTo(Double.NaN);
        }

        /// <summary>
        /// Static constructor, clones a matrix
        /// </summary>
        /// <param name="from">The matrix to clone</param>
        /// <returns>The new matrix</returns>
        public static RectangularMatrix Copy(Matrix from)
        {
            // Fails on a source reporting fewer than one row or column, matching the constructor
            // rule.
            if (from.Rows < 1 || from.Columns < 1)
            {
                throw new System.ArgumentException();
            }
            RectangularMatrix to = new RectangularMatrix(from.Rows, from.Columns);
            for (int i = 0; i < from.Rows; ++i)
            {
                for (int j = 0; j < from.Columns; ++j)
                {
                    to[i, j] = from.Get(i, j);
                }
            }
            return to;
        }

        /// <summary>
        /// Number of rows in the matrix
        /// </summary>
        /// <value>The number of rows</value>
        public override int Rows
        {
            get
            {
                return m_coeff.GetLength(0);
            }
        }

        /// <summary>
        /// Number of columns in the matrix
        /// </summary>
        public override int Columns
        {
            get
            {
                return m_coeff.GetLength(1);
            }
        }

        /// <summary>
        /// Get a coefficient
        /// </summary>
        /// <param name="row">The row</param>
        /// <param name="column">The column</param>
        /// <returns>The coefficient</returns>
        public override double Get(int row, int column)
        {
            return this[row, column];
        }

        /// <summary>
        /// The matrix index operator
        /// </summary>
        /// <param name="row">The row (zero based index)</param>
        /// <param name="column">The column (zero based index)</param>
        /// <returns>The value in the matrix</returns>
        public double this[int row, int column]
        {
            get
            {
                // Explicit bounds check, so both read and write throw IndexOutOfRangeException on
                // a bad row or column.
                if (row < 0 || row >= this.Rows || column < 0 || column >= this.Columns)
                {
                    throw new System.IndexOutOfRangeException();
                }
                return (m_coeff[row, column]);
            }
            set
            {
                if (row < 0 || row >= this.Rows || column < 0 || column >= this.Columns)
                {
                    throw new System.IndexOutOfRangeException();
                }
                m_coeff[row, column] = value;
            }
        }

        /// <summary>
        /// Set all the elements in the matrix to a
        /// certain value. 
        /// </summary>
        /// <param name="d">The value</param>
        public void SetAllElementsTo(double d)
        {
            for (int i = 0; i < this.Rows; ++i)
            {
                for (int j = 0; j < this.Columns; ++j)
                {
                    this[i, j] = d;
                }
            }
        }

        /// <summary>
        /// Clone the matrix (deep copy)
        /// </summary>
        /// <returns>A deep copy</returns>
        public override Object Clone()
        {
            return Copy(this);
        }
    }
}
