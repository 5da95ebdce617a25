/*
 * Holds a small generic graph with extension helpers for weighted edges, and a SKAT class that
 * groups the rows of a numeric matrix into taxa. Each clustering method first scales every column
 * to 0..1 and turns each row into a Point tagged with an id. It then seeds a sphere of radius R at
 * an unassigned point and keeps recomputing the sphere's centre from its members until the member
 * set repeats. After that it flags those members as assigned and seeds the next sphere.
 * GetTaxonsByForelTwo wraps this in a search over R until exactly n taxa form. The two stable
 * methods rerun the clustering from other start points and compare the results taxon by taxon.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace QuestionnaireStudioPro.Infrastructure.Taxonomy.Algorithms
{
    /// <summary>
    /// Vertices are kept in a list in insertion order, every lookup is a linear scan, and edges
    /// live on each Node rather than in the graph.
    /// </summary>
    public class Graph<T>
    {
        public int VertexCount => nodes.Count;
        public List<Node> nodes => _nodes;
        private List<Node> _nodes = new List<Node>();
        
        /// <summary>
        /// Adds one vertex per item in enumeration order; duplicate items become separate vertices,
        /// and FindVertex returns only the first of them.
        /// </summary>
        public Graph(IEnumerable<T> initialize_list)
        {
            foreach (T initialize_item in initialize_list) AddVertex(initialize_item);
        }
        
        public Graph(Graph<T> othr)
        {
            CopyFrom(othr);
        }

        #region Methods
        /// <summary>
        /// Always appends a new vertex, even when a vertex with an equal context already exists.
        /// </summary>
        public Node AddVertex(T context)
        {
            Node v = new Node(context);
            _nodes.Add(v);
            return v;
        }
        
        /// <summary>
        /// Returns the first vertex whose context Equals the argument, or null when none matches.
        /// </summary>
        public Node FindVertex(T context)
        {
            return _nodes.Find(n => n.context.Equals(context));
        }
        
        /// <summary>
        /// Replaces this graph's vertex list with the other graph's Node references, so both graphs
        /// hold the same Node objects and an edge added through one shows up in the other.
        /// </summary>
        public void CopyFrom(Graph<T> othr)
        {
            _nodes.Clear();
            _nodes.AddRange(othr._nodes);
        }
        
        /// <summary>
        /// Node does not override Equals, so this matches by reference: a different Node holding an
        /// equal context is not found.
        /// </summary>
        public bool Contains(Node node)
        {
            return _nodes.Find(n => n.Equals(node)) != null;
        }
        
        /// <summary>
        /// Only the vertex leaves the list; edges in other nodes that lead to it stay in place.
        /// </summary>
        public void Remove(Node node)
        {
            _nodes.Remove(node);
        }
        #endregion
        #region Class Nodes
        /// <summary>
        /// Contains neighbors and their distances of this node
        /// </summary>
        public class Node
        {
            private T _context;
            public T context => _context;
            private List<Edge> _edges = new List<Edge>();
            public List<Edge> edges => _edges;
            public Node(T context)
            {
                _context = context;
            }
        }
        #endregion
        #region Class Edges
        /// <summary>
        /// Represents distance between neighbors
        /// </summary>
        public class Edge
        {
            private Node _to;
            public Node to => _to;
            private double _weight;
            public double weight => _weight;
            public Edge(Node to, double weight)
            {
                _to = to;
                _weight = weight;
            }
        }
        #endregion
    }

    #region Methods for Graph
    public static class Controller
    {
        /// <summary>
        /// Adds one edge each way with the same weight, so the graph behaves as undirected; calling
        /// it twice for the same pair adds duplicate edges in both nodes.
        /// </summary>
        public static void SetEdge<T>(this Graph<T> self, T a, T b, double weight)
        {
            var at = self.FindVertex(a);
            var bt = self.FindVertex(b);
            at.AddEdge(bt, weight);
            bt.AddEdge(at, weight);
        }

        /// <summary>
        /// Adds a one-way edge; nothing here prevents duplicates or an edge back to the same node.
        /// </summary>
        public static void AddEdge<T>(this Graph<T>.Node self, Graph<T>.Node to, double weight)
        {
            self.edges.Add(new Graph<T>.Edge(to, weight));
        }

        /// <summary>
        /// Neighbors come back in edge order, once per edge, so a duplicated edge gives a repeated
        /// neighbor.
        /// </summary>
        public static List<Graph<T>.Node> GetNeighbors<T>(this Graph<T>.Node self)
        {
            return self.edges.ConvertAll(e => e.to);
        }

        /// <summary>
        /// Returns the weight of the first edge leading to b, compared by reference; when no edge
        /// does, it returns int.MaxValue - 1, so an unlinked pair reads as very far apart.
        /// </summary>
        public static double GetWeight<T>(this Graph<T>.Node self, Graph<T>.Node b)
        {
            foreach (var cur in self.edges)
            {
                if (cur.to == b)
                    return cur.weight;
            }
            return int.MaxValue - 1;
        }
    }
    #endregion
    public class SKAT
    {
        /// <summary>
        /// Scans rows 0..n-1 of column j; with n of 0 it returns double.MinValue, and getMinOfJ
        /// likewise returns double.MaxValue.
        /// </summary>
        private double getMaxOfJ(double[,] arr, int j, int n)
        {
            double maxel = double.MinValue;
            for (int i = 0; i < n; i++)
            {
                if (maxel < arr[i, j])
                {
                    maxel = arr[i, j];
                }
            }
            return maxel;
        }

        private double getMinOfJ(double[,] arr, int j, int n)
        {
            double minel = double.MaxValue;
            for (int i = 0; i < n; i++)
            {
                if (arr[i, j] < minel)
                {
                    minel = arr[i, j];
                }
            }
            return minel;
        }

        /// <summary>
        /// Euclidean distance over p1's coordinates, e.g. (0, 0) and (0.3, 0.4) give sqrt(0.09 +
        /// 0.16) = 0.5; p2 needs at least as many coordinates as p1.
        /// </summary>
        private double GetDistance(Point p1, Point p2)
        {
            double distance = 0;
            for (int i = 0; i < p1.Characteristics.Count; i++)
            {
                distance += (p1.Characteristics[i] - p2.Characteristics[i]) * (p1.Characteristics[i] - p2.Characteristics[i]);
            }
            return Math.Sqrt(distance);
        }

        /// <summary>
        /// True only when both lists have the same count and each pair of taxa at the same index
        /// holds the same inner points in the same order, since SequenceEqual is order-sensitive;
        /// two empty lists compare equal.
        /// </summary>
        private bool IsEqual(List<Taxon> t1, List<Taxon> t2)
        {
            bool flag = true;
            if (t1.Count != t2.Count) return false;
            for (int i = 0; i < t1.Count; i++)
            {
                if (t1[i].InnerPoints.SequenceEqual(t2[i].InnerPoints))
                {
                    flag = true;
                }
                else
                {
                    return false;
                }
            }
            return flag;
        }
        
        
        /// <summary>
        /// Returns taxa in the order they settle; each keeps the member set of its last sphere, and
        /// its Center is the seed point itself when the first sphere is already stable.
        /// </summary>
        public List<Taxon> GetTaxonsByForelOne_Zagoruiko(int size_n, int size_m, double[,] matrix, List<string> Identies, double r)
        {
            // Each column is scaled to 0..1 by its min and max, e.g. values 2, 4, 6 become 0, 0.5,
            // 1; a column whose values are all equal is scaled to 0 for every row.
            double[,] normedMatrix = new double[size_n, size_m];
            double R = r;
            for (int i = 0; i < size_n; i++)
            {
                for (int j = 0; j < size_m; j++)
                {
                    var maxInJ = getMaxOfJ(matrix, j, size_n);
                    var minInJ = getMinOfJ(matrix, j, size_n);
                    normedMatrix[i, j] = maxInJ == minInJ ? 0 : (matrix[i, j] - minInJ) / (maxInJ - minInJ);
                }
            }

            // Rows become Points in row order, each tagged with the id at the same index in
            // Identies, which needs at least size_n entries.
            List<Point> Points = new List<Point>();
            for (int i = 0; i < size_n; i++)
            {
                Point point = new Point();
                point.Id = Identies[i];
                for (int j = 0; j < size_m; j++)
                {
                    point.Characteristics.Add(normedMatrix[i, j]);
                }
                Points.Add(point);
            }

            List<Taxon> Taxons = new List<Taxon>();

            // Each pass settles one taxon; with R > 0 the seed's distance to itself is 0, so every
            // sphere holds at least its seed and every pass flags at least one point.
            while (Points.Find(x => x.IsInTaxon == false) != null)
            {
                Taxon taxon = new Taxon();
                Taxon newTaxon = new Taxon();
                // The seed is the first unassigned point in row order, so the taxa found depend on
                // the order of the rows.
                taxon.Center = Points.Find(x => x.IsInTaxon == false);
                for (int j = 0; j < Points.Count; j++)
                {
                    // Already-assigned points are skipped, so taxa never share points; the test is
                    // strict, so a point exactly R away stays out.
                    if (GetDistance(taxon.Center, Points[j]) < R && Points[j].IsInTaxon == false)
                    {
                        taxon.InnerPoints.Add(Points[j]);
                    }
                }
                while (true)
                {
                    if (taxon.InnerPoints.Count != 0)
                    {
                        // The new centre starts as size_m zeros, takes in each member through the
                        // Point + operator, and then has each coordinate divided by the member
                        // count.
                        Point center = new Point();
                        for (int i = 0; i < size_m; i++)
                        {
                            center.Characteristics.Add(0);
                        }
                        foreach (Point p in taxon.InnerPoints)
                        {
                            center = center + p;
                        }
                        center.Id = "NEWCENTER";
                        for (int i = 0; i < taxon.InnerPoints[0].Characteristics.Count; i++)
                        {
                            center.Characteristics[i] = center.Characteristics[i] / taxon.InnerPoints.Count;
                        }
                        newTaxon.Center = center;
                    }
                    for (int i = 0; i < Points.Count; i++)
                    {
                        if (GetDistance(newTaxon.Center, Points[i]) < R && Points[i].IsInTaxon == false)
                        {
                            newTaxon.InnerPoints.Add(Points[i]);
                        }
                    }
                    
                    // Both All checks hold exactly when the two member lists contain the same
                    // points regardless of order; the sphere has then stopped changing and its
                    // members are final.
                    if (taxon.InnerPoints.All(newTaxon.InnerPoints.Contains))
                    {
                        if (newTaxon.InnerPoints.All(taxon.InnerPoints.Contains))
                        {
                            Taxons.Add(taxon);

                            // Points are flagged through an Id lookup, so each id in Identies
                            // needs to be unique for every member to be flagged.
                            foreach (Point p in taxon.InnerPoints)
                            {
                                Points.Find(x => x.Id == p.Id).IsInTaxon = true;
                            }
                            break;
                        }
                    }
                    // Otherwise the moved sphere becomes the current one and a fresh Taxon
                    // collects the next pass, repeating until the membership repeats.
                    taxon = new Taxon(newTaxon);
                    newTaxon = new Taxon();
                }
            }

            return Taxons;
        }

        /// <summary>
        /// Works like the overload above, except that the very first sphere is seeded at
        /// Points[start_index]; every later sphere uses the first-unassigned rule.
        /// </summary>
        public List<Taxon> GetTaxonsByForelOne_Zagoruiko(int size_n, int size_m, double[,] matrix, List<string> Identies, double r, int start_index)
        {
            double[,] normedMatrix = new double[size_n, size_m];
            double R = r;
            for (int i = 0; i < size_n; i++)
            {
                for (int j = 0; j < size_m; j++)
                {
                    var maxInJ = getMaxOfJ(matrix, j, size_n);
                    var minInJ = getMinOfJ(matrix, j, size_n);
                    normedMatrix[i, j] = maxInJ == minInJ ? 0 : (matrix[i, j] - minInJ) / (maxInJ - minInJ);
                }
            }

            List<Point> Points = new List<Point>();
            for (int i = 0; i < size_n; i++)
            {
                Point point = new Point();
                point.Id = Identies[i];
                for (int j = 0; j < size_m; j++)
                {
                    point.Characteristics.Add(normedMatrix[i, j]);
                }
                Points.Add(point);
            }

            List<Taxon> Taxons = new List<Taxon>();

            bool flag = false;
            while (Points.Find(x => x.IsInTaxon == false) != null)
            {
                Taxon taxon = new Taxon();
                Taxon newTaxon = new Taxon();
                // flag records that the start_index seed has been used, so only the first taxon
                // starts there.
                if (flag == false)
                {
                    flag = true;
                    taxon.Center = Points[start_index];
                }
                else
                {
                    taxon.Center = Points.Find(x => x.IsInTaxon == false);
                }
                for (int j = 0; j < Points.Count; j++)
                {
                    if (GetDistance(taxon.Center, Points[j]) < R && Points[j].IsInTaxon == false)
                    {
                        taxon.InnerPoints.Add(Points[j]);
                    }
                }
                while (true)
                {
                    if (taxon.InnerPoints.Count != 0)
                    {
                        Point center = new Point();
                        for (int j = 0; j < size_m; j++)
                        {
                            center.Characteristics.Add(0);
                        }
                        foreach (Point p in taxon.InnerPoints)
                        {
                            center = center + p;
                        }
                        center.Id = "NEWCENTER";
                        for (int j = 0; j < taxon.InnerPoints[0].Characteristics.Count; j++)
                        {
                            center.Characteristics[j] = center.Characteristics[j] / taxon.InnerPoints.Count;
                        }
                        newTaxon.Center = center;
                    }
                    for (int j = 0; j < Points.Count; j++)
                    {
                        if (GetDistance(newTaxon.Center, Points[j]) < R && Points[j].IsInTaxon == false)
                        {
                            newTaxon.InnerPoints.Add(Points[j]);
                        }
                    }
                    
                    if (taxon.InnerPoints.All(newTaxon.InnerPoints.Contains))
                    {
                        if (newTaxon.InnerPoints.All(taxon.InnerPoints.Contains))
                        {
                            Taxons.Add(taxon);

                            foreach (Point p in taxon.InnerPoints)
                            {
                                Points.Find(x => x.Id == p.Id).IsInTaxon = true;
                            }
                            break;
                        }
                    }
                    taxon = new Taxon(newTaxon);
                    newTaxon = new Taxon();
                }
            }
            return Taxons;
        }
        /// <summary>
        /// Finds n taxa by adjusting R. It starts at 0.9 * sqrt(size_m), just under the largest
        /// possible distance sqrt(size_m) in the unit cube; it shrinks by the step when too few
        /// taxa form and halves the step and grows R when too many form. Returns null once R drops
        /// to zero or below, or once the step no longer changes R.
        /// </summary>
        public List<Taxon> GetTaxonsByForelTwo(int size_n, int size_m, double[,] matrix, int n, List<string> Identies, int index)
        {
            double[,] normedMatrix = new double[size_n, size_m];
            double R = Math.Sqrt(size_m) * 0.9;
            
            for (int i = 0; i < size_n; i++)
            {
                for (int j = 0; j < size_m; j++)
                {
                    var maxInJ = getMaxOfJ(matrix, j, size_n);
                    var minInJ = getMinOfJ(matrix, j, size_n);
                    normedMatrix[i, j] = maxInJ == minInJ ? 0 : (matrix[i, j] - minInJ) / (maxInJ - minInJ);
                }
            }

            List<Point> Points = new List<Point>();
            for (int i = 0; i < size_n; i++)
            {
                Point point = new Point();
                point.Id = Identies[i];
                for (int j = 0; j < size_m; j++)
                {
                    point.Characteristics.Add(normedMatrix[i, j]);
                }
                Points.Add(point);
            }

            List<Taxon> Taxons = new List<Taxon>();

            // The step starts at half the largest unit-cube distance; e.g. size_m = 4 gives R =
            // 1.8 and step 1.0, too few taxa then give R = 0.8, and too many after that give step
            // 0.5 and R = 1.3.
            double shag = 0.5 * Math.Sqrt(size_m);

            bool flag = false;
            // If no radius produces exactly n taxa, the method returns null once the halved step
            // no longer changes R.
            while (Taxons.Count != n)
            {
                // One full clustering pass at the current R, using the same sphere-moving loop as
                // GetTaxonsByForelOne_Zagoruiko.
                while (Points.Find(x => x.IsInTaxon == false) != null)
                {
                    Taxon taxon = new Taxon();
                    Taxon newTaxon = new Taxon();
                    // flag is reset on every restart, so each pass seeds its first sphere at
                    // index and later spheres by the first-unassigned rule.
                    if (flag == false)
                    {
                        flag = true;
                        taxon.Center = Points[index];
                    }
                    else
                    {
                        taxon.Center = Points.Find(x => x.IsInTaxon == false);
                    }
                    for (int j = 0; j < Points.Count; j++)
                    {
                        if (GetDistance(taxon.Center, Points[j]) < R && Points[j].IsInTaxon == false)
                        {
                            taxon.InnerPoints.Add(Points[j]);
                        }
                    }
                    while (true)
                    {
                        if (R <= 0) return null;
                        if (taxon.InnerPoints.Count != 0)
                        {
                            Point center = new Point();
                            for (int j = 0; j < size_m; j++)
                            {
                                center.Characteristics.Add(0);
                            }
                            foreach (Point p in taxon.InnerPoints)
                            {
                                center = center + p;
                            }
                            // The centre's Id only labels it with the previous centre's Id after a
                            // prefix; flagging looks up member Ids, never centre Ids.
                            center.Id = "NEWCENTER_" + taxon.Center.Id;
                            for (int j = 0; j < taxon.InnerPoints[0].Characteristics.Count; j++)
                            {
                                center.Characteristics[j] = center.Characteristics[j] / taxon.InnerPoints.Count;
                            }
                            newTaxon.Center = center;
                            
                            for (int j = 0; j < Points.Count; j++)
                            {
                                if (GetDistance(newTaxon.Center, Points[j]) < R && Points[j].IsInTaxon == false)
                                {
                                    newTaxon.InnerPoints.Add(Points[j]);
                                }
                            }
                        }
                        
                        if (taxon.InnerPoints.All(newTaxon.InnerPoints.Contains))
                        {
                            if (newTaxon.InnerPoints.All(taxon.InnerPoints.Contains))
                            {
                                Taxons.Add(taxon);

                                foreach (Point p in taxon.InnerPoints)
                                {
                                    Points.Find(x => x.Id == p.Id).IsInTaxon = true;
                                }
                                break;
                            }
                        }
                        taxon = new Taxon(newTaxon);
                        newTaxon = new Taxon();
                    }
                }
                // Exactly n taxa ends the search; otherwise every flag and taxon is reset so the
                // next pass starts from scratch at the new R.
                if (Taxons.Count == n)
                {
                    break;
                }

                else if (Taxons.Count < n)
                {
                    // Too few taxa means the spheres are too wide, so R shrinks by the whole
                    // current step.
                    R = (R - shag);
                    if (R <= 0) return null;
                    foreach (Point p in Points)
                    {
                        p.IsInTaxon = false;
                    }
                    Taxons.Clear();
                    flag = false;
                }

                else
                {
                    // Too many taxa means R went too low, so the step halves and R grows by that
                    // half, closing in on the target count as a bisection does.
                    shag = shag / 2;
                    if (R + shag == R) return null;
                    R = R + shag;
                    if (R <= 0) return null;
                    foreach (Point p in Points)
                    {
                        p.IsInTaxon = false;
                    }
                    Taxons.Clear();
                    flag = false;
                }
            }
            return Taxons;
        }

        /// <summary>
        /// Clusters once with the default seed, then once per start index 1..size_n-1; index 0 is
        /// skipped because the default seed, the first unassigned point, is already Points[0].
        /// Returns false at the first run whose taxon count or taxa differ.
        /// </summary>
        public bool SKAT_stable(int size_n, int size_m, double[,] matrix, List<string> Identies, double r)
        {
            var TaxonSet = GetTaxonsByForelOne_Zagoruiko(size_n, size_m, matrix, Identies, r);

            bool flag = true;

            for (int i = 1; i < size_n; i++)
            {
                var TaxonSetK = GetTaxonsByForelOne_Zagoruiko(size_n, size_m, matrix, Identies, r, i);
                if (TaxonSet.Count != TaxonSetK.Count) return false;
                for (int j = 0; j < TaxonSet.Count; j++)
                {
                    // Taxa are paired by list position; a pair passes when the number of points
                    // only in the reference taxon equals the number only in the other, e.g. {a, b}
                    // against {a, c} gives 1 and 1 and passes.
                    var diffA_B = ((from a in TaxonSet[j].InnerPoints
                                    where (!TaxonSetK[j].InnerPoints.Contains(a))
                                    select a).ToList()).Count;
                    var diffB_A = ((from b in TaxonSetK[j].InnerPoints
                                    where (!TaxonSet[j].InnerPoints.Contains(b))
                                    select b).ToList()).Count;

                    if (diffA_B == diffB_A)
                    {
                        flag = true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return flag;
        }

        public bool SKAT_stable_F2(int size_n, int size_m, double[,] matrix, List<string> Identies, double r, int k)
        {
            // The reference taxa come from Forel's GetTaxonsByForelTwo without a start index,
            // while each comparison run uses this class's overload seeded at point i with the same
            // target count k.
            var TaxonSet = new Forel().GetTaxonsByForelTwo(size_n, size_m, matrix, k, Identies);

            bool flag = true;

            for (int i = 1; i < size_n; i++)
            {
                var TaxonSetK = GetTaxonsByForelTwo(size_n, size_m, matrix, k, Identies, i);
                // GetTaxonsByForelTwo can return null, which counts as a different result.
                if (TaxonSet == null || TaxonSetK == null || TaxonSet.Count != TaxonSetK.Count) return false;
                for (int j = 0; j < TaxonSet.Count; j++)
                {
                    // Same position-by-position pairing and count test as in SKAT_stable.
                    var diffA_B = ((from a in TaxonSet[j].InnerPoints
                                    where (!TaxonSetK[j].InnerPoints.Contains(a))
                                    select a).ToList()).Count;
                    var diffB_A = ((from b in TaxonSetK[j].InnerPoints
                                    where (!TaxonSet[j].InnerPoints.Contains(b))
                                    select b).ToList()).Count;

                    if (diffA_B == diffB_A)
                    {
                        flag = true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return flag;
        }
    } 
}
