/*
 * Groups member points around a centre and derives size and spread figures from them.
 */
using System.Collections.Generic;
using System.Linq;

namespace QuestionnaireStudioPro.Infrastructure.Taxonomy
{
    public class Taxon
    {
        public List<Point> InnerPoints = new List<Point>();
        Point center;
        public Point Center { get { return center; }set { center = value; } }
        string name;
        public string Name { get { return name; } set { name = value; } }
        double radius;
        public double Radius { get { return radius; } set { radius = value; } }

        public int Saturation { get { return InnerPoints.Count; } }
        /// <summary>
        /// Mean of the squared per-coordinate differences over all members and coordinates, with no
        /// square root; centre (0, 0) and member (0.3, 0.4) give 0.125. Throws when no values are
        /// collected, as Average does on an empty sequence.
        /// </summary>
        public double AvgDistanceInTaxon
        {
            get
            {
                List<double> square = new List<double>();
                foreach (var p in InnerPoints)
                {
                    for (int j = 0; j < Center.Characteristics.Count; j++)
                    {
                        square.Add((Center.Characteristics[j] - p.Characteristics[j]) * (Center.Characteristics[j] - p.Characteristics[j]));
                    }
                }
                return square.Average();
            }
        }
        public double AvgDensity { get { return Saturation / AvgDistanceInTaxon; } }

        public Taxon()
        {
        }

        /// <summary>
        /// Copies the member list but shares the centre and member objects.
        /// </summary>
        public Taxon(Taxon t)
        {
            this.Center = t.Center;
            this.InnerPoints.AddRange(t.InnerPoints);
        }

        public void Clear()
        {
            this.Center = new Point();
            this.InnerPoints = new List<Point>();
        }
    }
}
