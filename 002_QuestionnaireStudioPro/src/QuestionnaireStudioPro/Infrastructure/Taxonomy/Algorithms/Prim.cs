/*
 * Builds a minimum spanning tree by Prim's method: every node starts with key MAX except the root
 * at 0, the node with the smallest key is repeatedly removed from a copy of the graph, and each
 * neighbour still in the copy whose edge weight beats its key takes that weight as key and is
 * recorded with v as its parent in tree.
 */
using System;
using System.Collections.Generic;

namespace QuestionnaireStudioPro.Infrastructure.Taxonomy.Algorithms
{
    public class Prim<T>
    {
        //максимальное значение веса ребра графа
        private readonly int MAX = Int32.MaxValue - 1;
        /// <summary>
        /// tree must already exist; entries are only added, and the root gets none.
        /// </summary>
        public void ComputeSpanningTree(Graph<T> g, Graph<T>.Node r, ref Dictionary<Graph<T>.Node, Graph<T>.Node> tree)
        {
            //создаем очередь передавая в нее копию графа
            Graph<T> Q = new Graph<T>(g);
            Dictionary<Graph<T>.Node, double> d = new Dictionary<Graph<T>.Node, double>();
            foreach (var item in Q.nodes)
            {
                d[item] = MAX;
            }
            d[r] = 0;
            while (Q.VertexCount > 0)
            {
                //найти вершину v с минимальным значением d[v] из очереди
                Graph<T>.Node v = deleteMin(Q, d);
                foreach (var u in Controller.GetNeighbors(v))
                {
                    if (Q.Contains(u) && Controller.GetWeight(v, u) < d[u])
                    {
                            d[u] = Controller.GetWeight(v, u);
                            tree[u] = v;
                    }
                }
            }
        }

        //нахождение вершины очереди с минимальным весом ребра
        private Graph<T>.Node deleteMin(Graph<T> Q, Dictionary<Graph<T>.Node, double> d)
        {
            Graph<T>.Node minimum = null;
            double minW = MAX;
            foreach (var item in Q.nodes)
            {
                // Uses <=, so nodes still at MAX can be picked, and among equal keys the last one
                // enumerated wins.
                if (d[item] <= minW)
                {
                    minW = d[item];
                    minimum = item;
                }
            }
            Q.Remove(minimum);
            return minimum;
        }
    }
}
