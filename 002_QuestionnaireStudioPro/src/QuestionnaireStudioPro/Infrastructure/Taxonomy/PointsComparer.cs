/*
 * Treats points with the same Id as equal; GetHashCode throws on a null point or a null Id.
 */
using System.Collections.Generic;

namespace QuestionnaireStudioPro.Infrastructure.Taxonomy
{
    public class PointsComparer : IEqualityComparer<Point>
    {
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
            return obj.Id.GetHashCode();
        }
    }
}
