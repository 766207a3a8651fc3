/*
 * Solves the linear system A·X = B in place by Gauss-Jordan elimination with full pivoting. On
 * success B holds the solution X and A holds its inverse. Each step picks the largest-magnitude
 * entry among the unused rows and columns, swaps it onto the diagonal, normalises its row and
 * clears its column in every other row of both matrices. The recorded pivot positions let the
 * column permutation be undone at the end. A threshold relative to the first pivot ends the loop
 * with false when nothing large enough is left.
 */
using System;

namespace Agilent.LCSystem.Conglomerate.LinearAlgebra
{
    public class GaussJordan
    {
        /// <summary>
        /// Uses the lowest threshold the main overload accepts, 1e-10.
        /// </summary>
        public static bool GaussJordanSolver(double[,] A, double[,] B)
        {
            return GaussJordanSolver(A, B, 1e-10);
        }

        /// <summary>
        /// Throws LinearAlgebra_Exception when A is not square or when B has a different row count;
        /// B may have any number of right-hand-side columns. On false, A and B are left partially
        /// eliminated and the final column swaps are skipped.
        /// </summary>
        public static bool GaussJordanSolver(double[,] A, double[,] B, double relSingularityThresh)
        {
            int N = A.GetLength(0);
            int M = B.GetLength(1);
            if (N != A.GetLength(1))
                throw new LinearAlgebra_Exception("GaussJordanSolver: matrix A not quadratic");
            if (N != B.GetLength(0))
                throw new LinearAlgebra_Exception("GaussJordanSolver: matrix A, B do not match in row number");

            bool[] is_pivot = new bool[N];                  // boolean array marking pivot candidates (i.e. rows that have not been permutated yet)
            int[] pivot_row = new int[N];                   // flags for row/col permutation
            int[] pivot_col = new int[N];
            int pivot_irow, pivot_icol;                     // pivot candidate's absolut indices
            double pivot_abs_max;                           // (initially and while searching) maximum abs. value in submatrix A(cc:N, cc:N)
            double thres_pivot_abs_max;                     // singularity criterium (relative to magnitude of first pivot candidate's absolut value of submatrix A(0:N, 0:N)
            bool is_solvable = true;                        // loop stopping criterium
            double pInv, factor;

            //parameter checking and update
            if (relSingularityThresh < 1e-10)
                relSingularityThresh = 1e-10;
            // Together with the check above, this clamps the threshold into [1e-10, 1e-1], so 0
            // becomes 1e-10 and 0.5 becomes 0.1.
            if (relSingularityThresh > 1e-1)
                relSingularityThresh = 1e-1;

            // Gauss-Jordan elimination
            thres_pivot_abs_max = 0.0;
            // The threshold is 0 during the first step, so only an all-zero A fails there.
            // Afterwards it is relSingularityThresh times the first pivot's magnitude: a first
            // pivot of 5.0 with 1e-10 makes every later pivot need |a| > 5e-10.
            for (int cc = 0; cc < N; cc++)
            {
                // find pivot candidate
                pivot_abs_max = thres_pivot_abs_max;
                pivot_icol = pivot_irow = -1;
                for (int r = 0; r < N; r++)
                {
                    // is_pivot is indexed by column. Each accepted pivot is swapped into the row
                    // with its column's index, so the same flags also exclude rows already used.
                    if (is_pivot[r] == false)
                    {
                        for (int c = 0; c < N; c++)
                        {
                            if (is_pivot[c] == false)
                            {
                                if (Math.Abs(A[r, c]) > pivot_abs_max)
                                {
                                    pivot_abs_max = Math.Abs(A[r, c]);
                                    pivot_irow = r;
                                    pivot_icol = c;
                                }
                            }
                        }
                    }
                }

                // singularity detected immediately or while searching or due to rank deficiency
                if (pivot_icol < 0)
                {
                    is_solvable = false;
                    break;
                }

                // "threshold value" for consideration of pivot candidates in the following
                // elimination steps (may be altered from here on)
                if (cc == 0)
                    thres_pivot_abs_max = relSingularityThresh * pivot_abs_max;

                is_pivot[pivot_icol] = true;			// (accept pivot candidate)
                pivot_row[cc] = pivot_irow;             // store infos for row/col swapping after Gauss Jordan
                pivot_col[cc] = pivot_icol;

                // B gets the identical swap so that each row of B stays paired with its equation
                // in A.
                MatOp_RowSwap(A, pivot_icol, pivot_irow);          //  swap the rows, 
                MatOp_RowSwap(B, pivot_icol, pivot_irow);          //  so that pivot is on the diagonal

                pInv = 1.0 / A[pivot_icol, pivot_icol];
                // Setting the diagonal to 1 before scaling leaves pInv there, which builds the
                // inverse inside A's own storage.
                A[pivot_icol, pivot_icol] = 1.0;

                MatOp_RowMult(A, pivot_icol, pInv);
                MatOp_RowMult(B, pivot_icol, pInv);

                // do a elimination step
                for (int r = 0; r < N; r++)
                {
                    if (r != pivot_icol)
                    {
                        // Zeroing the entry and then adding -factor times the pivot row leaves
                        // -factor·pInv in column pivot_icol, which is that row's entry of the
                        // inverse.
                        factor = A[r, pivot_icol];
                        A[r, pivot_icol] = 0.0;

                        MatOp_RowSuperpose(A, r, pivot_icol, -factor);
                        MatOp_RowSuperpose(B, r, pivot_icol, -factor);
                    }
                }
            }

            // Row swaps permuted the inverse's columns, so they are undone from the last step back
            // to the first; B needs no correction.
            if (is_solvable)
            {
                // swap colums
                for (int cc = N - 1; cc >= 0; cc--)
                    MatOp_ColSwap(A, pivot_row[cc], pivot_col[cc]);
            }

            return is_solvable;
        }

        //help: row-op-mat
        private static void MatOp_RowSwap(double[,] mat1, int row1, int row2)
        {
            // Swaps two rows over all columns; equal indices do nothing and out-of-range indices
            // throw.
            int m1r, m1c;
            double tmp;
            m1r = mat1.GetLength(0);
            if (0 <= row1 && row1 < m1r && 0 <= row2 && row2 < m1r)
            {
                if (row1 != row2)
                {
                    m1c = mat1.GetLength(1);
                    for (int j = 0; j < m1c; j++)
                    {
                        tmp = mat1[row1, j];
                        mat1[row1, j] = mat1[row2, j];
                        mat1[row2, j] = tmp;
                    }
                }
            }
            else
                throw new LinearAlgebra_Exception("MatOp_RowSwap: indices out of range");
        }

        //help: col-op-mat
        private static void MatOp_ColSwap(double[,] mat1, int col1, int col2)
        {
            // Column counterpart of MatOp_RowSwap, with the same range check and no-op for equal
            // indices.
            int m1r, m1c;
            double tmp;
            m1c = mat1.GetLength(1);
            if (0 <= col1 && col1 < m1c && 0 <= col2 && col2 < m1c)
            {
                if (col1 != col2)
                {
                    m1r = mat1.GetLength(0);
                    for (int j = 0; j < m1r; j++)
                    {
                        tmp = mat1[j, col1];
                        mat1[j, col1] = mat1[j, col2];
                        mat1[j, col2] = tmp;
                    }
                }
            }
            else
                throw new LinearAlgebra_Exception("MatOp_ColSwap: indices out of range");
        }

        //help: row-op-mat
        private static void MatOp_RowMult(double[,] mat1, int row1, double factor1)
        {
            // Scales every entry of one row in place.
            int m1r, m1c;
            m1r = mat1.GetLength(0);
            if (0 <= row1 && row1 < m1r)
            {
                m1c = mat1.GetLength(1);
                for (int j = 0; j < m1c; j++)
                    mat1[row1, j] *= factor1;
            }
            else
                throw new LinearAlgebra_Exception("MatOp_RowMult: indices out of range");
        }

        //help: row-op-mat
        private static void MatOp_RowSuperpose(double[,] mat1, int row1, int row2, double factor2)
        {
            // Adds factor2 times row2 to row1 over all columns; the elimination loop always passes
            // distinct rows, so row2 stays unchanged.
            int m1r, m1c;
            m1r = mat1.GetLength(0);
            if (0 <= row1 && row1 < m1r && 0 <= row2 && row2 < m1r)
            {
                m1c = mat1.GetLength(1);
                for (int j = 0; j < m1c; j++)
                    mat1[row1, j] += mat1[row2, j] * factor2;
            }
            else
                throw new LinearAlgebra_Exception("MatOp_RowSuperpose: indices out of range");
        }
    }
}
