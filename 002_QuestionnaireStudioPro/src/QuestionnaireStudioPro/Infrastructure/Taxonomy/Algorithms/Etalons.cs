/*
 * Scales each column of a numeric table into the range 0 to 1 and measures Euclidean distances
 * from the last row, which both public methods use as the reference object. GetTaxonEtalonObjects
 * returns a Taxon centred on that last row's Point and holding every row strictly closer than the
 * radius. GetEtalonObjects returns the identifiers of rows within the radius, inclusive, ordered
 * from nearest to farthest. The private helpers find a column's extreme values over the first n
 * rows, and GetDistance sums squared differences over the first point's characteristics.
 */
using System;
using System.Collections.Generic;

namespace QuestionnaireStudioPro.Infrastructure.Taxonomy.Algorithms
{
    public class Etalons
    {
        /// <summary>
        /// Starts from double.MinValue so any real entry replaces it; with n = 0 that starting
        /// value is returned.
        /// </summary>
        double getMaxOfJ(double[,] arr, int j, int n)
        {
            double max = double.MinValue;
            for (int i = 0; i < n; i++)
            {
                if (max < arr[i, j])
                {
                    max = arr[i, j];
                }
            }
            return max;
        }
        /// <summary>
        /// Mirror of getMaxOfJ; with n = 0 it returns double.MaxValue.
        /// </summary>
        double getMinOfJ(double[,] arr, int j, int n)
        {
            double min = double.MaxValue;
            for (int i = 0; i < n; i++)
            {
                if (arr[i, j] < min)
                {
                    min = arr[i, j];
                }
            }
            return min;
        }

        /// <summary>
        /// Iterates over p1's characteristic count, so p2 needs at least as many entries.
        /// </summary>
        private double GetDistance(Point p1, Point p2)
        {
            double sum = 0;
            for (int j = 0; j < p1.Characteristics.Count; j++)
            {
                sum += (p1.Characteristics[j] - p2.Characteristics[j]) * (p1.Characteristics[j] - p2.Characteristics[j]);
            }
            return Math.Sqrt(sum);
        }

        public Taxon GetTaxonEtalonObjects(int size_n, int size_m, double[,] matrix, double rad, List<string> Identies)
        {
            double[,] A = new double[size_n, size_m];
            double D = rad;

            //нормализуем таблицу
            for (int j = 0; j < size_n; j++)
            {
                for (int i = 0; i < size_m; i++)
                {
                    // Column i's range is recomputed for every row; a constant column has zero
                    // range and is mapped to 0. For a column holding 2, 4 and 6 the rows become 0,
                    // 0.5 and 1.
                    double max = getMaxOfJ(matrix, i, size_n);
                    double min = getMinOfJ(matrix, i, size_n);
                    if (max - min == 0)
                    {
                        A[j, i] = 0;
                    }
                    else
                    {
                        A[j, i] = (matrix[j, i] - min) / (max - min);
                    }
                }
            }

            List<Point> points = new List<Point>();
            for (int j = 0; j < size_n; j++)
            {
                Point point = new Point();
                // Identies needs at least size_n entries, one per row in the same order.
                point.Id = Identies[j];
                for (int i = 0; i < size_m; i++)
                {
                    point.Characteristics.Add(A[j, i]);
                }
                points.Add(point);
            }

                Taxon t = new Taxon();
                // The last row is the centre; with a positive radius it lies at distance 0 from
                // itself and so joins its own taxon.
                t.Center = points[points.Count - 1];
                for (int i = 0; i < points.Count; i++)
                {
                    // Strict less-than, so a row exactly rad away is left out; every Point here is
                    // new, so the IsInTaxon test passes for all of them.
                    if (GetDistance(t.Center,points[i]) < D && !points[i].IsInTaxon)
                    {
                        t.InnerPoints.Add(points[i]);
                    }
                }

            return t;
        }

        public List<string> GetEtalonObjects(int size_n, int size_m, double[,] matrix, double rad, List<string> Identies)
        {
            List<string> Taxon = new List<string>();

            double[,] A = new double[size_n, size_m];
            double[,] B = new double[size_n, size_m];
            double[] r = new double[size_n];
            bool[] is_in_taxon = new bool[size_n];
            double D = rad;
            int c = 0;
            for (int j = 0; j < size_n; j++)
            {
                for (int i = 0; i < size_m; i++)
                {
                    A[j, i] = matrix[j, i];
                }
            }


            for (int j = 0; j < size_n; j++)
            {
                r[j] = 0;
                is_in_taxon[j] = false;
            }

            //нормализуем таблицу
            for (int j = 0; j < size_n; j++)
            {
                for (int i = 0; i < size_m; i++)
                {
                    double max = getMaxOfJ(A, i, size_n);
                    double min = getMinOfJ(A, i, size_n);
                    if (max - min == 0)
                    {
                        B[j, i] = 0;
                    }
                    else
                    {
                        B[j, i] = (A[j, i] - min) / (max - min);
                    }
                }
            }

            for (int j = 0; j < size_n; j++)
            {
                r[j] = 0;
                for (int i = 0; i < size_m; i++)
                {
                    // Distance of row j from the last row, which is 0 for that row itself.
                    r[j] += (B[size_n - 1, i] - B[j, i]) * (B[size_n - 1, i] - B[j, i]);
                }
                r[j] = Math.Sqrt(r[j]);
            }
            // Each pass marks one row, so the loop runs exactly size_n times and, while distances
            // stay below 100000, visits rows in order of increasing distance, lowest index first
            // on ties.
            while (c != size_n)
            {
                double min = 100000;
                int n = 0;

                for (int j = 0; j < size_n; j++)
                {
                    if (r[j] < min && !is_in_taxon[j])
                    {
                        min = r[j];
                        n = j;
                    }
                }
                c += 1;
                is_in_taxon[n] = true;
                // Inclusive test, unlike the strict one in GetTaxonEtalonObjects; since rows
                // arrive in distance order, the result lists identifiers nearest first. With
                // distances 0, 0.3 and 0.7 and rad 0.5 it returns the first two.
                if(r[n] <= D)
                {
                    Taxon.Add(Identies[n]);
                }
            }
            return Taxon;
        }
    }
}
