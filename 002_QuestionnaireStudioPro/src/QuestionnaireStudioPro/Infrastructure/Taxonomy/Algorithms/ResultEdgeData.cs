/*
 * Stores one weighted edge between two vertices named by strings; the constructor sets all three
 * values, which stay writable through the properties.
 */
namespace QuestionnaireStudioPro.Infrastructure.Taxonomy.Algorithms
{
    public class ResultEdgeData
    {
        //вершина 1
        string a;
        public string A { get { return a; } set { a = value; } }

        //вершина 2
        string b;
        public string B { get { return b; } set { b = value; } }

        //вес ребра
        double w;
        public double W { get { return w; } set { w = value; } }

        public ResultEdgeData(string a, string b, double w)
        {
            this.A = a;
            this.B = b;
            this.W = w;
        }
    }
}
