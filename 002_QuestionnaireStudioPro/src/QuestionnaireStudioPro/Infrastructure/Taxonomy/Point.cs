/*
 * Represents one table row as a list of characteristic values with an identifier and an assignment
 * flag, and compares points by Id.
 */
using System.Collections.Generic;

namespace QuestionnaireStudioPro.Infrastructure.Taxonomy
{
    public class Point : IEqualityComparer<Point>
    {
        public List<double> Characteristics = new List<double>();
        string id;
        public string Id { get { return id; } set { id = value; } }
        bool isInTaxon;
        public bool IsInTaxon { get { return isInTaxon; } set { isInTaxon = value; } }

        /// <summary>
        /// Adds p2 into p1 element by element and returns p1 itself, so p1 is changed; p2 needs at
        /// least p1's count of entries.
        /// </summary>
        public static Point operator +(Point p1, Point p2)
        {
            for (int i = 0; i < p1.Characteristics.Count; i++)
            {
                p1.Characteristics[i] = p1.Characteristics[i] + p2.Characteristics[i];
            }
            return p1;
        }

        /// <summary>
        /// Returns -1 for any pair with different Ids, so it gives no ordering.
        /// </summary>
        public int Compare(Point x, Point y)
        {
            if (x.Id == y.Id)
            {
                return 0;
            }
            return -1;
        }

        public bool Equals(Point x, Point y)
        {
            if (x.Id == y.Id)
            {
                return true;
            }
            return false;
        }

        public int GetHashCode(Point obj)
        {
            return obj?.Id?.GetHashCode() ?? 0;
        }
    }
}
