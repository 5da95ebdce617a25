/*
 * Clusters the rows of a numeric table after scaling each column into the range 0 to 1. The
 * methods returning string lists build a full pairwise distance matrix and, for each row not yet
 * grouped, gather every ungrouped row nearer than a threshold. The methods returning Taxon lists
 * turn rows into Point objects: the FOREL variants move a sphere's centre to the mean of its
 * members until membership stops changing, while GetTaxonsByDINA assigns each point in one pass to
 * the first taxon whose centre is near enough. Each Point's IsInTaxon flag keeps an assigned point
 * out of later taxa.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuestionnaireStudioPro.Infrastructure.Taxonomy.Algorithms
{
    public class Forel
    {

        /// <summary>
        /// Starts at double.MinValue, so any real entry replaces it.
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
        /// Euclidean distance over p1's characteristic count; p2 must have at least that many
        /// entries.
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

        /// <summary>
        /// Pairs taxa by position and compares their member lists in order; SequenceEqual uses the
        /// default comparer, which for Point is reference equality because Point implements
        /// IEqualityComparer&lt;Point&gt; rather than overriding Equals(object).
        /// </summary>
        private bool IsEqual(List<Taxon> t1, List<Taxon> t2)
        {
            bool val = true;
            if (t1.Count != t2.Count)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < t1.Count; i++)
                {
                    if (t1[i].InnerPoints.SequenceEqual(t2[i].InnerPoints))
                    {
                        val = true;
                        continue;
                    }
                    return false;
                }
            }
            return val;
        }

        /// <summary>
        /// Splits rows with one threshold taken from the data: the largest distance between any two
        /// rows, less 0.1. With a largest distance of 1.5 the threshold is 1.4, and each row goes
        /// to the group of the earliest ungrouped row lying less than 1.4 from it.
        /// </summary>
        public List<List<string>> GetTaxonsByForelOne_RealAsCenter(int size_n, int size_m, double[,] matrix, List<string> Identies)
        {
            double[,] A = new double[size_n, size_m];
            double[,] B = new double[size_n, size_m];
            double[,] C = new double[size_n, size_n];
            bool[] check = new bool[size_n];
            // Step subtracted from the largest distance to form the grouping threshold R.
            double D = 0.1;
            double R = Double.MinValue;


            for (int j = 0; j < size_n; j++)
            {
                for (int i = 0; i < size_m; i++)
                {
                    A[j, i] = matrix[j, i];
                }
            }

            //нормализуем таблицу
            for (int j = 0; j < size_n; j++)
            {
                for (int i = 0; i < size_m; i++)
                {
                    // Divides by max - min; a constant column, where that is 0, is set to 0.
                    B[j, i] = getMaxOfJ(A, i, size_n) - getMinOfJ(A, i, size_n) != 0 ? (A[j, i] - getMinOfJ(A, i, size_n)) / (getMaxOfJ(A, i, size_n) - getMinOfJ(A, i, size_n)) : 0;
                }
            }

            //находим евклидову метрику
            for (int j = 0; j < size_n; j++)
            {
                // C is symmetric with a zero diagonal; both halves are computed separately.
                for (int k = 0; k < size_n; k++)
                {
                    if (j == k)
                    {
                        C[j, k] = 0;
                    }
                    else
                    {
                        C[j, k] = 0;
                        for (int i = 0; i < size_m; i++)
                        {
                            C[j, k] += (B[k, i] - B[j, i]) * (B[k, i] - B[j, i]);
                        }
                        C[j, k] = Math.Sqrt(C[j, k]);
                    }
                }
            }

            //нахождение l(i,j)
            double[] max_array = new double[size_n];
            // Loops over the columns i of C, sized size_n; each j keeps the largest C[j, i].
            for (int i = 0; i < size_n; i++)
            {
                for (int j = 0; j < size_n; j++)
                {
                    // The reset for row j happens during the first column pass, so each
                    // max_array[j] ends as the largest distance from row j to any row.
                    if (i == 0) max_array[j] = double.MinValue;
                    if (max_array[j] < C[j, i])
                    {
                        max_array[j] = C[j, i];
                    }
                }
            }

            //нахождение lj(диапазон)
            R = 0;
            for (int i = 0; i < size_n; i++)
            {
                // Zero maxima are skipped, so R ends as the largest pairwise distance before D is
                // subtracted. When all rows coincide R becomes -0.1, nothing passes the test below
                // and the result is size_n empty lists.
                if (R < max_array[i] && max_array[i] != 0)
                {
                    R = max_array[i];
                }
            }
            R -= D;


            //массив для сохранения полученных таксонов и строк в них :) 
            List<List<string>> taxon = new List<List<string>>();

            //formalization of FOREL's algoritm        
            for (int j = 0; j < size_n; j++)
            {
                // Rows are taken in index order; an unchecked row starts a group and, since C[j,
                // j] is 0, joins it whenever R is positive.
                if (!check[j])
                {
                    List<string> taxon_n = new List<string>();
                    for (int i = 0; i < size_n; i++)
                    {
                        // A row goes to the first group whose founding row lies strictly within R
                        // of it, and the check flag keeps it out of any later group.
                        if (C[j, i] < R && !check[i])
                        {
                            check[i] = true;
                            taxon_n.Add(Identies[i]);

                        }
                    }
                    taxon.Add(taxon_n);
                }
            }
            return taxon;
        }

        /// <summary>
        /// Runs FOREL with the fixed radius r: it seeds a sphere at the first unassigned point,
        /// recentres it on its members' mean until the member set repeats, fixes that taxon, and
        /// repeats until every point belongs to one. Every returned taxon gets Radius r.
        /// </summary>
        public List<Taxon> GetTaxonsByForelOne_Zagoruiko(int size_n, int size_m, double[,] matrix, List<string> Identies, double r)
        {
            double[,] A = new double[size_n, size_m];
            double D = r;

            for (int j = 0; j < size_n; j++)
            {
                for (int i = 0; i < size_m; i++)
                {
                    // Same column scaling as the other methods; for a column holding 10, 20 and 30
                    // the rows become 0, 0.5 and 1.
                    double max = getMaxOfJ(matrix, i, size_n);
                    double min = getMinOfJ(matrix, i, size_n);
                    if (max - min != 0)
                    {
                        A[j, i] = (matrix[j, i] - min) / (max - min);
                    }
                    else
                    {
                        A[j, i] = 0;
                    }
                }
            }

            List<Point> points = new List<Point>();
            for (int j = 0; j < size_n; j++)
            {
                Point point = new Point();
                point.Id = Identies[j];
                for (int i = 0; i < size_m; i++)
                {
                    point.Characteristics.Add(A[j, i]);
                }
                points.Add(point);
            }

            List<Taxon> taxons = new List<Taxon>();

            while (points.Find(x => x.IsInTaxon == false) != null)
            {
                Taxon tauprev = new Taxon();
                Taxon tau = new Taxon();

                // The seed is the earliest unassigned point in list order; with r > 0 it lies at
                // distance 0 from itself and joins the first sphere.
                tauprev.Center = points.Find(x => x.IsInTaxon == false);
                for (int j = 0; j < points.Count; j++)
                {
                    if (GetDistance(tauprev.Center, points[j]) < D && !points[j].IsInTaxon)
                    {
                        tauprev.InnerPoints.Add(points[j]);
                    }
                }

                while (true)
                {
                    if (tauprev.InnerPoints.Count != 0)
                    {
                        // A fresh zero vector receives the sum, because operator + adds into and
                        // returns its left operand; the members' own characteristics stay
                        // unchanged.
                        Point center_n = new Point();
                        for (int n = 0; n < size_m; n++)
                        {
                            center_n.Characteristics.Add(0);
                        }
                        foreach (var item in tauprev.InnerPoints)
                        {
                            center_n += item;
                        }
                        // The string from Localization.Strings is prepended to the previous
                        // centre's Id, so after k moves the Id carries k copies of it ahead of the
                        // seed's Id.
                        center_n.Id = Localization.Strings("ForthPartWord") + tauprev.Center.Id;
                        // Dividing the sum by the member count gives the mean; members (0, 0.2)
                        // and (0.4, 0.6) give the centre (0.2, 0.4).
                        for (int v = 0; v < tauprev.InnerPoints[0].Characteristics.Count; v++)
                        {
                            center_n.Characteristics[v] /= tauprev.InnerPoints.Count;
                        }
                        tau.Center = center_n;
                    }

                    // Membership is rebuilt from scratch around the new centre, among unassigned
                    // points only.
                    for (int j = 0; j < points.Count; j++)
                    {
                        if (GetDistance(tau.Center, points[j]) < D && !points[j].IsInTaxon)
                        {
                            tau.InnerPoints.Add(points[j]);
                        }
                    }
                    // The two subset tests together mean the member sets match; List.Contains
                    // compares by reference, which works because members are the same Point
                    // objects held in points.
                    if (tauprev.InnerPoints.All(tau.InnerPoints.Contains))
                    {
                        if (tau.InnerPoints.All(tauprev.InnerPoints.Contains))
                        {
                            // The stored taxon is tauprev, so its Center is the centre that
                            // produced these members, not the newer mean held in tau.
                            taxons.Add(tauprev);
                            foreach (var point in tauprev.InnerPoints)
                            {
                                // Marks the first point carrying the member's Id; with duplicate
                                // identifiers that can be a different object than the member
                                // itself.
                                points.Find(x => x.Id == point.Id).IsInTaxon = true;
                            }
                            break;
                        }
                    }
                    // The copy constructor shares the centre and member references, so tau can be
                    // replaced without touching tauprev.
                    tauprev = new Taxon(tau);
                    tau = new Taxon();
                }
            }

            foreach (var item in taxons)
            {
                item.Radius = D;
            }

            return taxons;
        }

        /// <summary>
        /// Searches for a radius that makes FOREL produce exactly n taxa. Scaled coordinates lie in
        /// 0 to 1, so sqrt(size_m) is the largest possible distance; the search starts at 90% of it
        /// and steps by half of it. For size_m = 4 it starts with D = 1.8 and change = 1.0: too few
        /// taxa gives D = 0.8, and too many taxa then halves change to 0.5 and gives D = 1.3.
        /// </summary>
        public List<Taxon> GetTaxonsByForelTwo(int size_n, int size_m, double[,] matrix, int n, List<string> Identies)
        {
            double[,] A = new double[size_n, size_m];

            //евклидова метрика
            double D = Math.Sqrt(size_m) * 0.9;

            //нормализуем таблицу
            for (int j = 0; j < size_n; j++)
            {
                for (int i = 0; i < size_m; i++)
                {
                    double max = getMaxOfJ(matrix, i, size_n);
                    double min = getMinOfJ(matrix, i, size_n);
                    if (max - min != 0)
                    {
                        A[j, i] = (matrix[j, i] - min) / (max - min);
                    }
                    else
                    {
                        A[j, i] = 0;
                    }
                }
            }


            List<Point> points = new List<Point>();
            for (int j = 0; j < size_n; j++)
            {
                Point point = new Point();
                point.Id = Identies[j];
                for (int i = 0; i < size_m; i++)
                {
                    point.Characteristics.Add(A[j, i]);
                }
                points.Add(point);
            }

            List<Taxon> taxons = new List<Taxon>();

            double change = Math.Sqrt(size_m) * 0.5;
            // The outer loop stops when exactly n taxa come out, or returns null once the radius
            // can no longer move.
            while (taxons.Count != n)
            {
                while(points.Find(x => x.IsInTaxon == false) != null)
                {
                    Taxon tauprev = new Taxon();
                    Taxon tau = new Taxon();

                    // The seed is the earliest unassigned point; with D > 0 it is within D of
                    // itself and joins its own sphere.
                    tauprev.Center = points.Find(x => x.IsInTaxon == false);

                    for (int j = 0; j < points.Count; j++)
                    {
                        if (GetDistance(tauprev.Center, points[j]) < D && !points[j].IsInTaxon)
                        {
                            tauprev.InnerPoints.Add(points[j]);
                        }
                    }

                    while (true)
                    {
                        // With size_m = 0 the starting radius is 0 and the method returns null on
                        // the first pass; later radius changes are checked right after they are
                        // made.
                        if (D <= 0)
                        {
                            return null;
                        }

                        // Unlike the fixed-radius variant, the new membership is gathered only
                        // when tauprev has members to average.
                        if (tauprev.InnerPoints.Count != 0)
                        {
                            Point center_n = new Point();
                            for (int v = 0; v < size_m; v++)
                            {
                                center_n.Characteristics.Add(0);
                            }
                            foreach (var item in tauprev.InnerPoints)
                            {
                                center_n += item;
                            }
                            // Same Id prefixing as in the fixed-radius variant, with a different
                            // string from Localization.Strings.
                            center_n.Id = Localization.Strings("ThirdPartWord") + tauprev.Center.Id;
                            for (int v = 0; v < tauprev.InnerPoints[0].Characteristics.Count; v++)
                            {
                                center_n.Characteristics[v] /= tauprev.InnerPoints.Count;
                            }
                            tau.Center = center_n;

                            for (int j = 0; j < points.Count; j++)
                            {
                                if (GetDistance(tau.Center, points[j]) < D && !points[j].IsInTaxon)
                                {
                                    tau.InnerPoints.Add(points[j]);
                                }
                            }
                        }
                        if (tauprev.InnerPoints.All(tau.InnerPoints.Contains))
                        {
                            if (tau.InnerPoints.All(tauprev.InnerPoints.Contains))
                            {
                                taxons.Add(tauprev);
                                foreach (var point in tauprev.InnerPoints)
                                {
                                    points.Find(x => x.Id == point.Id).IsInTaxon = true;
                                }
                                break;
                            }
                        }
                        tauprev = new Taxon(tau);
                        tau = new Taxon();
                    }
                }
                // A match returns at once, with every taxon's Radius set to the radius that
                // produced them.
                if (taxons.Count == n)
                {
                    foreach (var item in taxons)
                    {
                        item.Radius = D;
                    }
                    return taxons;
                }
                else
                {
                    if (taxons.Count < n)
                    {
                        // Stops with null once change is too small relative to D to move it in
                        // floating point.
                        if (D - change == D)
                        {
                            return null;
                        }
                        D -= change;
                        if (D <= 0)
                        {
                            return null;
                        }
                        // Assignment flags and collected taxa are reset so the next pass
                        // reclusters all points with the new radius.
                        foreach (var item in points)
                        {
                            item.IsInTaxon = false;
                        }
                        taxons.Clear();
                    }
                    else
                    {
                        // Overshooting to too many taxa halves the step before growing D, so the
                        // search narrows around the target count.
                        change /= 2;
                        if (D + change == D)
                        {
                            return null;
                        }
                        D += change;
                        if (D <= 0)
                        {
                            return null;
                        }
                        foreach (var item in points)
                        {
                            item.IsInTaxon = false;
                        }
                        taxons.Clear();
                    }
                }
            }

            // Reached only when n is 0, since every other exit from the loop returns; the list is
            // then empty.
            foreach (var item in taxons)
            {
                item.Radius = D;
            }

            return taxons;
        }

        /// <summary>
        /// Matrix-based search for exactly n groups: it starts from the same threshold R as
        /// GetTaxonsByForelOne_RealAsCenter, counts the groups the greedy rule would form, adjusts
        /// R until the count equals n, and then builds the identifier lists with that final R.
        /// </summary>
        public List<List<string>> GetTaxonsByForelTwo_old(int size_n, int size_m, double[,] matrix, int n, List<string> Identies)
        {
            double[,] A = new double[size_n, size_m];
            double[,] B = new double[size_n, size_m];
            double[,] C = new double[size_n, size_n];
            bool[] check = new bool[size_n];
            double D = 0.1;
            double R = Double.MinValue;


            for (int j = 0; j < size_n; j++)
            {
                for (int i = 0; i < size_m; i++)
                {
                    A[j, i] = matrix[j, i];
                }
            }

            //нормализуем таблицу
            for (int j = 0; j < size_n; j++)
            {
                for (int i = 0; i < size_m; i++)
                {
                    B[j, i] = getMaxOfJ(A, i, size_n) - getMinOfJ(A, i, size_n) != 0 ? (A[j, i] - getMinOfJ(A, i, size_n)) / (getMaxOfJ(A, i, size_n) - getMinOfJ(A, i, size_n)) : 0;
                }
            }

            //находим евклидову метрику
            for (int j = 0; j < size_n; j++)
            {
                for (int k = 0; k < size_n; k++)
                {
                    if (j == k)
                    {
                        C[j, k] = 0;
                    }
                    else
                    {
                        C[j, k] = 0;
                        for (int i = 0; i < size_m; i++)
                        {
                            C[j, k] += (B[k, i] - B[j, i]) * (B[k, i] - B[j, i]);
                        }
                        C[j, k] = Math.Sqrt(C[j, k]);
                    }
                }
            }



            //нахождение l(i,j)
            double[] max_array = new double[size_n];
            for (int i = 0; i < size_n; i++)
            {
                for (int j = 0; j < size_n; j++)
                {
                    if (i == 0) max_array[j] = double.MinValue;
                    if (max_array[j] < C[j, i])
                    {
                        max_array[j] = C[j, i];
                    }
                }
            }

            //нахождение lj(диапазон)
            R = 0;
            for (int i = 0; i < size_n; i++)
            {
                if (R < max_array[i] && max_array[i] != 0)
                {
                    R = max_array[i];
                }
            }
            R -= D;

            //array of taxons
            List<List<string>> taxons = new List<List<string>>();

            //count of the number of generated taxons
            for (int j = 0; j < size_n; j++)
            {
                check[j] = false;
            }
            int count_taxon = 0;

            // Counting pass that uses the same greedy rule as the final pass, so the final list
            // has exactly count_taxon entries.
            for (int j = 0; j < size_n; j++)
            {
                if (!check[j])
                {
                    //increment of count
                    count_taxon++;
                    for (int i = 0; i < size_n; i++)
                    {
                        if (C[j, i] < R && !check[i])
                        {
                            check[i] = true;
                        }
                    }
                }
            }
            // Too few groups lowers R by D; too many halves D and raises R by it; returns null once
            // R can no longer move or every record already stands apart.
            while (count_taxon != n)
            {
                // With D = 0.1, counting 2 groups for n = 3 lowers R by 0.1; counting 4 after that
                // halves D to 0.05 and raises R by 0.05.
                if (count_taxon < n)
                {
                    // Since count_taxon < n here, a count of size_n means n is larger than size_n.
                    if (count_taxon == size_n || R - D == R)
                    {
                        return null;
                    }
                    R -= D;
                }
                else
                {
                    D /= 2;
                    if (R + D == R)
                    {
                        return null;
                    }
                    R += D;
                }
                for (int j = 0; j < size_n; j++)
                {
                    check[j] = false;
                }

                count_taxon = 0;
                for (int j = 0; j < size_n; j++)
                {
                    if (!check[j])
                    {
                        count_taxon++;
                        for (int i = 0; i < size_n; i++)
                        {
                            if (C[j, i] < R && !check[i])
                            {
                                check[i] = true;
                            }
                        }
                    }
                }
            }
            //formalization of FOREL's algoritm        
            for (int j = 0; j < size_n; j++)
            {
                // Flags are cleared again because the counting passes left them set.
                check[j] = false;
            }
            for (int j = 0; j < size_n; j++)
            {
                if (!check[j])
                {
                    List<string> taxon_n = new List<string>();
                    for (int i = 0; i < size_n; i++)
                    {
                        if (C[j, i] < R && !check[i])
                        {
                            check[i] = true;
                            taxon_n.Add(Identies[i]);

                        }
                    }
                    taxons.Add(taxon_n);
                }
            }
            return taxons;
        }

        /// <summary>
        /// Groups rows with the caller's distance threshold and the same greedy rule: each
        /// ungrouped row, in index order, founds a group of every ungrouped row strictly closer
        /// than distance.
        /// </summary>
        public List<List<string>> GetTaxonsByDINA_old(int size_n, int size_m, double[,] matrix, double distance, List<string> Identies)
        {
            double[,] A = new double[size_n, size_m];
            double[,] B = new double[size_n, size_m];
            double[,] C = new double[size_n, size_n];
            bool[] check = new bool[size_n];
            double D = distance;

            double[] max_array;

            for (int j = 0; j < size_n; j++)
            {
                for (int i = 0; i < size_m; i++)
                {
                    A[j, i] = matrix[j, i];
                }
            }

            //нормализуем таблицу
            for (int j = 0; j < size_n; j++)
            {
                for (int i = 0; i < size_m; i++)
                {
                    B[j, i] = getMaxOfJ(A, i, size_n) - getMinOfJ(A, i, size_n) != 0 ? (A[j, i] - getMinOfJ(A, i, size_n)) / (getMaxOfJ(A, i, size_n) - getMinOfJ(A, i, size_n)) : 0;
                }
            }

            //находим евклидову метрику
            for (int j = 0; j < size_n; j++)
            {
                for (int k = 0; k < size_n; k++)
                {
                    if (j == k)
                    {
                        C[j, k] = 0;
                    }
                    else
                    {
                        C[j, k] = 0;
                        for (int i = 0; i < size_m; i++)
                        {
                            C[j, k] += (B[k, i] - B[j, i]) * (B[k, i] - B[j, i]);
                        }
                        C[j, k] = Math.Sqrt(C[j, k]);
                    }
                }
            }

            //нахождение l(i,j)
            max_array = new double[size_n];
            for (int i = 0; i < size_n; i++)
            {
                for (int j = 0; j < size_n; j++)
                {
                    if (i == 0) max_array[j] = double.MinValue;
                    if (max_array[j] < C[j, i])
                    {
                        max_array[j] = C[j, i];
                    }
                }
            }

            //формирования таксонов
            List<List<string>> taxons = new List<List<string>>();

            for (int j = 0; j < size_n; j++)
            {
                if (!check[j])
                {
                    List<string> taxon_n = new List<string>();
                    for (int i = 0; i < size_n; i++)
                    {
                        // A non-positive distance fails even the zero self-distance, so every row
                        // then yields an empty list.
                        if (C[j, i] < D && !check[i])
                        {
                            check[i] = true;
                            taxon_n.Add(Identies[i]);

                        }
                    }
                    taxons.Add(taxon_n);
                }
            }
            return taxons;
        }

        /// <summary>
        /// Single-pass clustering with radius r: points are taken in list order, each joins the
        /// first existing taxon whose current centre is strictly within r, and that taxon's centre
        /// then moves to the mean of its members; a point near no centre founds a new taxon. The
        /// result depends on row order.
        /// </summary>
        public List<Taxon> GetTaxonsByDINA(int size_n, int size_m, double[,] matrix, List<string> Identies, double r)
        {
            double[,] A = new double[size_n, size_m];
            double tau = r;
            
            for (int j = 0; j < size_n; j++)
            {
                for (int i = 0; i < size_m; i++)
                {
                    double max = getMaxOfJ(matrix, i, size_n);
                    double min = getMinOfJ(matrix, i, size_n);
                    if (max - min != 0)
                    {
                        A[j, i] = (matrix[j, i] - min) / (max - min);
                    }
                    else
                    {
                        A[j, i] = 0;
                    }
                }
            }


            List<Point> points = new List<Point>();
            for (int j = 0; j < size_n; j++)
            {
                Point point = new Point();
                point.Id = Identies[j];
                for (int i = 0; i < size_m; i++)
                {
                    point.Characteristics.Add(A[j, i]);
                }
                points.Add(point);
            }

            List<Taxon> taxons = new List<Taxon>();

            Taxon taxon1 = new Taxon();
            // Seeds the first taxon with points[0] as centre but no members; the loop below adds
            // that point at distance 0. With no rows Find yields null and the method returns this
            // single taxon with a null Center.
            taxon1.Center = points.Find(x => x.IsInTaxon == false);
            taxons.Add(taxon1);

            for (int j = 0; j < points.Count; j++)
            {
                // Created once per point; a point joins at most one taxon because IsInTaxon is set
                // on joining, so this vector is filled at most once.
                Point center_n = new Point();
                // taxons grows inside the j loop, so later points also test newly founded taxa;
                // the first taxon in list order that is near enough wins.
                for (int k = 0; k < taxons.Count; k++)
                {
                    if (GetDistance(taxons[k].Center,points[j]) < tau && !points[j].IsInTaxon)
                    {
                        taxons[k].InnerPoints.Add(points[j]);
                        for (int l = 0; l < size_m; l++)
                        {
                            center_n.Characteristics.Add(0);
                        }
                        foreach (var item in taxons[k].InnerPoints)
                        {
                            center_n += item;
                        }
                        // The Id prefix accumulates across recentrings, as in the FOREL variants.
                        center_n.Id = Localization.Strings("SecondPartWord") + taxons[k].Center.Id;
                        for (int v = 0; v < taxons[k].InnerPoints[0].Characteristics.Count; v++)
                        {
                            center_n.Characteristics[v] /= taxons[k].InnerPoints.Count;
                        }
                        taxons[k].Center = center_n;
                        points[j].IsInTaxon = true;
                    }
                }
                if (!points[j].IsInTaxon)
                {
                    Taxon taxon = new Taxon();
                    taxon.Center = points[j];
                    // The distance is 0 here, so the test reduces to r > 0; with r <= 0 the point
                    // stays unassigned and no taxon is added.
                    if (GetDistance(taxon.Center, points[j]) < tau && !points[j].IsInTaxon)
                    {
                        taxon.InnerPoints.Add(points[j]);
                        points[j].IsInTaxon = true;

                        taxons.Add(taxon);
                    }
                }
            }
            return taxons;
        }
    }
}
