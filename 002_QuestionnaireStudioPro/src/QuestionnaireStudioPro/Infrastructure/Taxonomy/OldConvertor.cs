/*
 * Turns collections of records into numeric matrices and hands them to the clustering routines in
 * the Algorithms namespace. The records are either arbitrary objects read by reflection or
 * dictionaries keyed by field name. Each listed field becomes one column and each record one row,
 * with a parallel list of record ids kept in the same row order. Ints, bools, doubles and floats
 * become their numeric value, while chars and strings get per-method encodings: match against a
 * reference record, character code, leading integer or token count. The Prim-based methods build a
 * complete graph of Euclidean distances, compute a minimum spanning tree, drop its k−1 heaviest
 * edges and turn the remaining connected groups into Taxon objects. The etalon-Prim methods first
 * cover all records with repeated etalon calls at a shrinking radius, then merge the resulting
 * clusters through that same spanning-tree step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuestionnaireStudioPro.Infrastructure.Taxonomy.Algorithms;

namespace QuestionnaireStudioPro.Infrastructure.Taxonomy
{
    /// <summary>
    /// Static helper class with no fields; every call builds its own matrix, id list and graph, so
    /// calls do not affect each other.
    /// </summary>
    public static class OldConvertor
    {

        /// <summary>
        /// Looks up a public instance property by its exact name on the runtime type of obj. When
        /// no such property exists it returns null, and then none of the type checks in the callers
        /// match, so that matrix cell keeps its default of 0.
        /// </summary>
        private static object GetPropertyValue(object obj, string property)
        {
            System.Reflection.PropertyInfo propertyInfo = obj.GetType().GetProperty(property);
            return propertyInfo == null ? null : propertyInfo.GetValue(obj, null);
        }
        /// <summary>
        /// Euclidean distance: sums the squared coordinate differences over the length of a and
        /// takes the square root, so b must be at least as long as a. Example: (0,0) and (3,4) give
        /// sqrt(9+16) = 5.
        /// </summary>
        private static double GetDistance(double[] a, double[] b)
        {
            double distance = 0;
            for (int i = 0; i < a.Length; ++i)
            {

                distance += (a[i] - b[i]) * (a[i] - b[i]);
            }
            return (Math.Sqrt(distance));
        }
        /// <summary>
        /// Encodes a text value as one number. Spaces are turned into commas before splitting, so
        /// both act as separators. If the first token parses as an int, that int is the value;
        /// otherwise the value is the number of tokens. Example: "12 kg" gives tokens "12","kg" and
        /// the value 12; "red,green blue" gives three tokens and the value 3. An empty string
        /// splits into one empty token, fails the parse and yields 1.
        /// </summary>
        private static double ConvertStringToDouble(string str)
        {
            double val = 0;
            List<string> strings = (from string x in str.ToString().Replace(' ', ',').Split(',') select x).ToList();
            int i = 0;
            // Only the first token is tried as an integer; a number appearing later in the text is
            // ignored, and a decimal such as "2.5" fails the int parse and falls back to the token
            // count.
            if (int.TryParse(strings[0], out i))
            {
                val = Convert.ToDouble(i);
            }
            else
            {
                val = Convert.ToDouble(strings.Count);
            }

            return val;
        }

        /// <summary>
        /// Builds a matrix with one row per object plus a final row for the etalon, then asks
        /// Etalons for the taxon around the etalon with a radius derived from the field count. The
        /// namesOfFileds list must not contain more names than numberOfField, because each name
        /// fills the column with its position as index.
        /// </summary>
        public static Taxon GetObjetctsByEtalon(List<Object> ListOfObj, object EtalonObj, int numberOfField, string nameofIDField, string namesOfFileds)
        {

            // Rows 0..Count−1 hold the candidate objects and row Count holds the etalon, so the
            // row count passed on is Count + 1.
            double[,] array = new double[ListOfObj.Count + 1, numberOfField];
            List<string> Idlist = new List<string>();

            // Field names are comma-separated and trimmed one by one, so "A, B ,C" yields the
            // property names A, B and C.
            List<string> namesOfFiledslist = (from string x in namesOfFileds.Trim().Split(',') select x).ToList();
            for (int i = 0; i < namesOfFiledslist.Count; i++)
            { namesOfFiledslist[i] = namesOfFiledslist[i].Trim().TrimEnd().TrimStart(); }


            //Данные из базы переводим в double[][]-массив для передачи в алгоритм
            for (int i = 0; i < ListOfObj.Count; i++)
            {

                for (int j = 0; j < namesOfFiledslist.Count; j++)
                {
                    // A missing property returns null here, and a null value matches none of the
                    // type checks below, so that cell stays 0.
                    object val = GetPropertyValue(ListOfObj[i], namesOfFiledslist[j]);


                    // The type checks are separate ifs rather than else-ifs, but a boxed value has
                    // exactly one runtime type, so at most one branch writes the cell. Other
                    // types, such as long or decimal, leave the cell at 0.
                    if (val is Int32)
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Boolean)
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    // A char is encoded by whether it matches the etalon's value for the same
                    // property: 1 on a match, 0 otherwise. The etalon's own row gets 1 for char
                    // fields, so a matching char adds no distance and a differing one adds 1 in
                    // that coordinate.
                    if (val is Char)
                    {
                        // The static object.Equals compares the two boxed chars by value, not by
                        // reference.
                        if (Equals(val, GetPropertyValue(EtalonObj, namesOfFiledslist[j])))
                        {
                            array[i, j] = 1;
                        }
                        else
                        {
                            array[i, j] = 0;
                        }
                    }

                    // For strings, the record and the etalon are both split on commas, and every
                    // equal pair of tokens is counted. Repeated tokens count more than once:
                    // record "a,b,b" against etalon "b,c" gives 2. The etalon's row stores its own
                    // token count, so a record sharing every token of an etalon with distinct
                    // tokens lands at the same coordinate.
                    if (val is string)
                    {
                        List<string> val1 = (from string x in val.ToString().Split(',') select x).ToList();
                        // The etalon must have this property with a non-null value; otherwise
                        // calling ToString on the lookup result throws.
                        List<string> val2 = (from string x in GetPropertyValue(EtalonObj, namesOfFiledslist[j]).ToString().Split(',') select x).ToList();
                        int j1 = 0;

                        for (int j2 = 0; j2 < val1.Count; j2++)
                        {
                            for (int j3 = 0; j3 < val2.Count; j3++)
                            {
                                if (val1[j2] == val2[j3])
                                {
                                    j1 = j1 + 1;
                                }
                            }

                        }
                        array[i, j] = Convert.ToDouble(j1);
                    }


                    if (val is double) //real
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is float) //real float
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                }
                // The id is read through the same reflection lookup and must be non-null. Ids are
                // appended in row order so that Idlist[i] names row i.
                Idlist.Add(GetPropertyValue(ListOfObj[i], nameofIDField).ToString());
            }
            // Second pass: fills the etalon's row at index ListOfObj.Count. The leading plus sign
            // is unary and does not change the index.
            for (int j = 0; j < namesOfFiledslist.Count; j++)
            {
                object val = GetPropertyValue(EtalonObj, namesOfFiledslist[j]);


                if (val is Int32)
                {
                    array[+ListOfObj.Count, j] = Convert.ToDouble(val);
                }

                if (val is Boolean)
                {
                    array[+ListOfObj.Count, j] = Convert.ToDouble(val);
                }

                if (val is Char)
                {
                    // The etalon's char fields are set to 1, which is the value candidates get
                    // when they match it.
                    array[+ListOfObj.Count, j] = 1;
                }

                if (val is string)
                {
                    List<string> val1 = (from string x in val.ToString().Split(',') select x).ToList();
                    // The etalon's string fields store the number of comma-separated tokens it
                    // has.
                    array[+ListOfObj.Count, j] = Convert.ToDouble(val1.Count);
                }


                if (val is double) //real
                {
                    array[+ListOfObj.Count, j] = Convert.ToDouble(val);
                }

                if (val is float) //real float
                {
                    array[+ListOfObj.Count, j] = Convert.ToDouble(val);
                }

            }
            // The etalon id goes last so that it lines up with the etalon row at index Count.
            Idlist.Add(GetPropertyValue(EtalonObj, nameofIDField).ToString());

            Taxon result = new Taxon();

            

            // The radius is sqrt(numberOfField)/3; for 9 fields that is 3/3 = 1. The Taxon created
            // just above is replaced by the one the algorithm returns.
            result = new Algorithms.Etalons().GetTaxonEtalonObjects(ListOfObj.Count + 1, numberOfField, array, Math.Sqrt(numberOfField) / 3, Idlist);

            return result;
        }
        //this function find result in etalon objects
        public static Taxon GetObjetctsByEtalon(List<Object> listOfObj, object EtalonObj, int numberOfField, string nameofIdField, string namesOfFileds, double rad)
        {

            // Same layout as the first overload, with the etalon in the last row, but the radius
            // comes from the caller. Strings are encoded differently: spaces also separate tokens,
            // and a leading integer is used directly before any token matching is tried.
            double[,] resdataasd = new double[listOfObj.Count + 1, numberOfField];
            List<string> idlist = new List<string>();
            List<string> namesoffiledslist = (from string x in namesOfFileds.Trim().Split(',') select x).ToList();

            for (int i = 0; i < namesoffiledslist.Count; i++)
            { namesoffiledslist[i] = namesoffiledslist[i].Trim().TrimEnd().TrimStart(); }

            //Данные из базы переводим в double[][]-массив для передачи в алгоритм
            for (int i = 0; i < listOfObj.Count; i++)
            {
                for (int j = 0; j < namesoffiledslist.Count; j++)
                {
                    object val = GetPropertyValue(listOfObj[i], namesoffiledslist[j]);
                    if (val is Int32)
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Boolean)
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Char)
                    {
                        if (Equals(val, GetPropertyValue(EtalonObj, namesoffiledslist[j])))
                        {
                            resdataasd[i, j] = 1;
                        }
                        else
                        {
                            resdataasd[i, j] = 0;
                        }
                    }

                    if (val is string)
                    {
                        // If the record's first token is an integer, that integer is the cell
                        // value ("5 kg" gives 5). Only non-numeric text is compared token by token
                        // against the etalon.
                        List<string> val1 = (from string x in val.ToString().Replace(' ', ',').Split(',') select x).ToList();
                        int val2;
                        if (int.TryParse(val1[0], out val2))
                        {
                            resdataasd[i, j] = Convert.ToDouble(val2);
                        }
                        else
                        {
                            // The etalon's text is split with the same space-or-comma rule, and
                            // the number of equal token pairs becomes the cell value. Example:
                            // record "red blue" against etalon "blue,green" gives 1.
                            List<string> val3 = (from string x in GetPropertyValue(EtalonObj, namesoffiledslist[j]).ToString().Replace(' ', ',').Split(',') select x).ToList();
                            int j1 = 0;

                            for (int j2 = 0; j2 < val1.Count; j2++)
                            {
                                for (int j3 = 0; j3 < val3.Count; j3++)
                                {
                                    if (val1[j2] == val3[j3])
                                    {
                                        j1 = j1 + 1;
                                    }
                                }

                            }
                            resdataasd[i, j] = Convert.ToDouble(j1);
                        }
                    }


                    if (val is double) //ВЕЩЕСТВЕННЫЙ
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                    if (val is float) //ВЕЩЕСТВЕННЫЙ
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                }
                // Ids are appended in row order; the id property must exist and be non-null, or
                // ToString throws.
                idlist.Add(GetPropertyValue(listOfObj[i], nameofIdField).ToString());

            }
            // Etalon row: its numeric fields are copied, its chars become 1, and its strings
            // become their leading integer or, failing that, their token count.
            for (int j = 0; j < namesoffiledslist.Count; j++)
            {
                object val = GetPropertyValue(EtalonObj, namesoffiledslist[j]);

                if (val is Int32)
                {
                    resdataasd[+listOfObj.Count, j] = Convert.ToDouble(val);
                }

                if (val is Boolean)
                {
                    resdataasd[+listOfObj.Count, j] = Convert.ToDouble(val);
                }

                if (val is Char)
                {
                    resdataasd[+listOfObj.Count, j] = 1;
                }

                if (val is string)
                {
                    List<string> val1 = (from string x in val.ToString().Replace(' ', ',').Split(',') select x).ToList();
                    int val2;
                    // This mirrors the candidate encoding: a numeric-leading string compares as a
                    // number, otherwise the etalon's token count stands opposite the candidates'
                    // match counts.
                    if (int.TryParse(val1[0], out val2))
                    {
                        resdataasd[+listOfObj.Count, j] = Convert.ToDouble(val2);
                    }
                    else
                    {
                        resdataasd[+listOfObj.Count, j] = Convert.ToDouble(val1.Count);
                    }

                }


                if (val is double) //ВЕЩЕСТВЕННЫЙ
                {
                    resdataasd[+listOfObj.Count, j] = Convert.ToDouble(val);
                }

                if (val is float) //ВЕЩЕСТВЕННЫЙ
                {
                    resdataasd[+listOfObj.Count, j] = Convert.ToDouble(val);
                }

            }
            // The etalon id is appended last to match the etalon row.
            idlist.Add(GetPropertyValue(EtalonObj, nameofIdField).ToString());

            Taxon result = new Taxon();

            // The radius is passed through unchanged, and the row count includes the extra etalon
            // row.
            result = new Algorithms.Etalons().GetTaxonEtalonObjects(listOfObj.Count + 1, numberOfField, resdataasd, rad, idlist);

            return result;
        }

        /// <summary>
        /// Builds the matrix from dictionaries and runs the Zagoruiko FOREL variant with radius r.
        /// Char fields are fixed at 0, so they do not affect distances. Strings go through
        /// ConvertStringToDouble, giving a leading integer or a token count.
        /// </summary>
        public static List<Taxon> GetTaxonsByForelOne(List<Dictionary<string, object>> ListOfObj, int numberOfField, string nameofIDField, string namesOfFileds, double r)
        {
            //Данные из базы переводим в double[][]-массив для передачи в алгоритм
            double[,] array = new double[ListOfObj.Count, numberOfField];
            List<string> Idlist = new List<string>();
            List<string> namesOfFiledslist = (from string x in namesOfFileds.Trim().Split(',') select x).ToList();

            for (int i = 0; i < namesOfFiledslist.Count; i++)
            { namesOfFiledslist[i] = namesOfFiledslist[i].Trim().TrimEnd().TrimStart(); }


            for (int i = 0; i < ListOfObj.Count; i++)
            {
                for (int j = 0; j < namesOfFiledslist.Count; j++)
                {
                    // The dictionary indexer throws KeyNotFoundException when a listed field name
                    // is not a key of this record. A null value leaves the cell at 0.
                    object val = (ListOfObj[i])[namesOfFiledslist[j]];
                    if (val is Int32)
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Boolean)
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Char)
                    {
                        // Every char becomes 0, so two records that differ only in a char field
                        // sit at the same point.
                        array[i, j] = 0;
                    }

                    if (val is string)
                    {
                        array[i, j] = ConvertStringToDouble(val.ToString());
                    }


                    if (val is double) //ВЕЩЕСТВЕННЫЙ
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is float) //ВЕЩЕСТВЕННЫЙ
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                }

                // The id key must be present and non-null in every record; ids follow row order.
                Idlist.Add((ListOfObj[i])[nameofIDField].ToString());
            }

            List<Taxon> result = new List<Taxon>();

            // The list created above is discarded in favour of the algorithm's result.
            result = new Algorithms.Forel().GetTaxonsByForelOne_Zagoruiko(ListOfObj.Count, numberOfField, array, Idlist, r);
            return result;
        }


        //alternative
        public static List<Taxon> GetTaxonsByForelTwo(List<Dictionary<string, object>> ListOfObj, int numberOfField, string nameofIDField, string namesOfFileds, int numberofTaxons)
        {
            //Данные из базы переводим в double[][]-массив для передачи в алгоритм
            double[,] array = new double[ListOfObj.Count, numberOfField];
            // Same dictionary encoding as GetTaxonsByForelOne, but the FOREL call is driven by the
            // requested number of taxons instead of a radius.
            List<string> Idlist = new List<string>();
            List<string> namesOfFiledslist = (from string x in namesOfFileds.Trim().Split(',') select x).ToList();

            for (int i = 0; i < namesOfFiledslist.Count; i++)
            { namesOfFiledslist[i] = namesOfFiledslist[i].Trim().TrimEnd().TrimStart(); }


            for (int i = 0; i < ListOfObj.Count; i++)
            {
                for (int j = 0; j < namesOfFiledslist.Count; j++)
                {
                    object val = (ListOfObj[i])[namesOfFiledslist[j]];
                    if (val is Int32)
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Boolean)
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Char)
                    {
                        array[i, j] = 0;
                    }

                    if (val is string)
                    {
                        // Strings are encoded as a leading integer or a token count, exactly as in
                        // the other dictionary-based methods.
                        array[i, j] = ConvertStringToDouble(val.ToString());
                    }


                    if (val is double) //ВЕЩЕСТВЕННЫЙ
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is float) //ВЕЩЕСТВЕННЫЙ
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                }


                // Ids are collected in row order so that the algorithm can label rows.
                Idlist.Add((ListOfObj[i])[nameofIDField].ToString());

            }

            List<Taxon> result = new List<Taxon>();

            // numberofTaxons is passed through as the target cluster count.
            result = new Algorithms.Forel().GetTaxonsByForelTwo(ListOfObj.Count, numberOfField, array, numberofTaxons, Idlist);

            return result;
        }







        /// <summary>
        /// Encodes objects by reflection and runs DINA with radius rad. Chars become their UTF-16
        /// code and strings have no branch, so string fields stay 0.
        /// </summary>
        public static List<Taxon> GetTaxonsByDINA(List<Object> ListOfObj, int numberOfField, string nameofIDField, string namesOfFileds, double rad)
        {
            //Данные из базы переводим в double[][]-массив для передачи в алгоритм
            double[,] array = new double[ListOfObj.Count, numberOfField];
            List<string> Idlist = new List<string>();
            List<string> namesOfFiledslist = (from string x in namesOfFileds.Trim().Split(',') select x).ToList();

            for (int i = 0; i < namesOfFiledslist.Count; i++)
            { namesOfFiledslist[i] = namesOfFiledslist[i].Trim().TrimEnd().TrimStart(); }


            for (int i = 0; i < ListOfObj.Count; i++)
            {
                for (int j = 0; j < namesOfFiledslist.Count; j++)
                {
                    object val = GetPropertyValue(ListOfObj[i], namesOfFiledslist[j]);
                    if (val is Int32)
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Boolean)
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Char)
                    {
                        // The char is cast to its numeric code: 'A' becomes 65 and 'a' becomes 97,
                        // so letters far apart in the code table end up far apart in distance.
                        array[i, j] = (int)(char)val;
                    }


                    if (val is double) //ВЕЩЕСТВЕННЫЙ
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is float) //ВЕЩЕСТВЕННЫЙ
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                }
                // The id must exist and be non-null; ids follow row order.
                Idlist.Add(GetPropertyValue(ListOfObj[i], nameofIDField).ToString());
            }

            List<Taxon> result = new List<Taxon>();

            // Rows, columns, matrix, ids and radius are passed straight to the DINA routine.
            result = new Algorithms.Forel().GetTaxonsByDINA(ListOfObj.Count, numberOfField, array, Idlist, rad);


            return result;
        }










        /// <summary>
        /// Clusters objects into k groups with a minimum spanning tree. Every pair of records is
        /// joined by its Euclidean distance, Prim builds the tree from the first record, and the
        /// k−1 heaviest tree edges are removed. Each remaining connected piece becomes a Taxon
        /// whose center is computed from its members. Ids must be the integers 1..n in row order,
        /// because they are turned back into matrix indices by subtracting 1.
        /// </summary>
        public static List<Taxon> GetPrimResult(List<Object> ListOfObj, int numberOfFields, string NameOfIdField, string namesOfFields, int k)
        {
            // собираем матрицу суммарных расстояний

            double[,] resdataasd = new double[ListOfObj.Count, numberOfFields];
            List<string> Idlist = new List<string>();
            List<string> namesoffiledslist = (from string x in namesOfFields.Trim().Split(',') select x).ToList();

            for (int i = 0; i < namesoffiledslist.Count; i++)
            { namesoffiledslist[i] = namesoffiledslist[i].Trim().TrimEnd().TrimStart(); }

            //Данные из базы переводим в double[][]-массив для передачи в алгоритм
            for (int i = 0; i < ListOfObj.Count; i++)
            {
                for (int j = 0; j < namesoffiledslist.Count; j++)
                {
                    object val = GetPropertyValue(ListOfObj[i], namesoffiledslist[j]);
                    if (val is Int32)
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Boolean)
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                    // A char becomes its numeric code; strings have no branch here and stay 0.
                    if (val is Char)
                    {
                        resdataasd[i, j] = (int)(char)val;
                    }



                    if (val is double) //ВЕЩЕСТВЕННЫЙ
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                    if (val is float) //ВЕЩЕСТВЕННЫЙ
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                }



                // Ids follow row order and later double as matrix indices via id − 1.
                Idlist.Add(GetPropertyValue(ListOfObj[i], NameOfIdField).ToString());

            }

            // Every record id becomes a vertex before any edge is added.
            Graph<string> graph = new Graph<string>(Idlist);

            for (int i = 0; i < resdataasd.GetLength(0); i++)
            {
                // j starts at i and i == j is skipped, so each unordered pair is visited once: 4
                // records give 6 edges.
                for (int j = i; j < resdataasd.GetLength(0); j++)
                {
                    if (i != j)
                    {

                        double dist = 0;
                        // The two rows are copied into plain vectors because GetDistance takes
                        // one-dimensional arrays.
                        double[] a = new double[resdataasd.GetLength(1)];
                        double[] b = new double[resdataasd.GetLength(1)];

                        for (int k1 = 0; k1 < resdataasd.GetLength(1); k1++)
                        {
                            a[k1] = resdataasd[i, k1];
                            b[k1] = resdataasd[j, k1];
                        }
                        dist = GetDistance(a, b);
                        graph.SetEdge(Idlist[i], Idlist[j], dist);
                    }

                }
            }

            Prim<string> prim = new Prim<string>();
            Dictionary<Graph<string>.Node, Graph<string>.Node> result = new Dictionary<Graph<string>.Node, Graph<string>.Node>();
            // Prim runs from the vertex of the first record, so at least one record is required.
            // The dictionary is filled with node pairs, each key paired with the node it is joined
            // to in the tree.
            prim.ComputeSpanningTree(graph, graph.FindVertex(Idlist[0]), ref result);
            List<ResultEdgeData> data = new List<ResultEdgeData>();
            var List1 = new List<List<string>>();

            foreach (var item in result)
            {

                // The edge weight is recovered from the key node's edge list; exactly one edge
                // from key to value must exist, otherwise SingleOrDefault throws or returns null.
                data.Add(new ResultEdgeData(item.Key.context, item.Value.context, item.Key.edges.Where(x => x.to.context == item.Value.context).SingleOrDefault().weight));

            }


            // Removes the k−1 heaviest tree edges one at a time, taking the first edge when
            // weights tie. Example: tree weights 1, 2, 7 and 3 with k = 2 remove only the 7,
            // leaving two components. With fewer edges than k−1, Max on an empty list throws.
            for (int i = 0; i < k - 1; i++)
            {
                double maxdist = data.Max(x => x.W);
                var deletedge = data.Where(x => x.W == maxdist).FirstOrDefault();
                data.Remove(deletedge);
            }

            // An n×n matrix in which −1 marks "no kept edge"; weights are never negative, so any
            // value of 0 or more means the two records stay joined.
            List<List<double>> distMatrix = new List<List<double>>();
            for (int i = 0; i < ListOfObj.Count; i++)
            {
                distMatrix.Add(new List<double>());
                for (int j = 0; j < ListOfObj.Count; j++)
                {
                    distMatrix[i].Add(-1);
                }
            }
            foreach (var item in data)
            {
                // Ids are converted to ints and shifted by one to get matrix indices, so id "3"
                // addresses row 2. Each kept edge is written in both directions.
                distMatrix[Convert.ToInt32(item.A) - 1][Convert.ToInt32(item.B) - 1] = item.W;
                distMatrix[Convert.ToInt32(item.B) - 1][Convert.ToInt32(item.A) - 1] = item.W;
            }
            List1 = new List<List<string>>();


            // Marks records that have already been placed in a group.
            bool[] BooleanArrray = new bool[ListOfObj.Count];

            // Each of the k groups takes the lowest unvisited index as its seed, then repeatedly
            // adds every unvisited record joined by a kept edge to any member until a full pass
            // adds nothing. Indices below the seed are all visited already, so scanning only from
            // j + 1 misses nothing. Example: records 1–4 with kept edges 1–2 and 3–4 and k = 2
            // give {1,2} and {3,4}.
            for (int i = 0; i < k; ++i)
            {
                List1.Add(new List<string>());
                for (int j = 0; j < ListOfObj.Count; ++j)
                {
                    if (!BooleanArrray[j])
                    {
                        List1[i].Add(Idlist[j]);
                        BooleanArrray[j] = true;
                        bool k2 = true;
                        while (k2)
                        {
                            k2 = false;
                            for (int z = 0; z < List1[i].Count; z++)
                            {
                                for (int k1 = j + 1; k1 < ListOfObj.Count; k1++)
                                {
                                    // The member's id is converted back into its matrix row with
                                    // the same id − 1 rule.
                                    if (distMatrix[Convert.ToInt32(List1[i][z]) - 1][k1] >= 0 && !BooleanArrray[k1])
                                    {
                                        List1[i].Add(Idlist[k1]);
                                        BooleanArrray[k1] = true;
                                        k2 = true;
                                    }
                                }
                                // Distinct guards against adding the same id twice while the
                                // member list grows during the scan.
                                List1[i] = List1[i].Distinct().ToList();
                            }
                        }
                        // After one seed's component is collected, the search moves on to the next
                        // group.
                        break;
                    }

                }
            }
            // Builds one Point per record, carrying its id and all of its encoded coordinates.
            List<Point> pointsArr = new List<Point>();
            for (int k1 = 0; k1 < ListOfObj.Count; k1++)
            {
                Point point = new Point();
                point.Id = Idlist[k1];
                for (int j = 0; j < numberOfFields; j++)
                {
                    point.Characteristics.Add(resdataasd[k1, j]);
                }
                pointsArr.Add(point);
            }

            List<Taxon> Taxons = new List<Taxon>();
            foreach (var item in List1)
            {
                Taxons.Add(new Taxon());
            }

            for (int i = 0; i < k; ++i)
            {
                for (int j = 0; j < List1[i].Count; ++j)
                {
                    // Each grouped id is resolved to its Point by id; if ids repeat, the first
                    // match is used.
                    Taxons[i].InnerPoints.Add(pointsArr.FirstOrDefault(x => x.Id == List1[i][j]));
                }
            }
            // Each group's center starts as a zero vector of numberOfFields coordinates,
            // accumulates its members through Point's + operator, and is then divided coordinate
            // by coordinate by the member count. Every group needs at least one point, because the
            // division loop reads InnerPoints[0].
            foreach (var item in Taxons)
            {
                Point CenterPoint = new Point();
                for (int j = 0; j < numberOfFields; j++)
                {
                    CenterPoint.Characteristics.Add(0);
                }
                foreach (var item1 in item.InnerPoints)
                {
                    CenterPoint = CenterPoint + item1;
                }
                // The center gets a fixed text id rather than any record's id.
                CenterPoint.Id = "зашел не туда";
                for (int j = 0; j < item.InnerPoints[0].Characteristics.Count; j++)
                {
                    CenterPoint.Characteristics[j] = CenterPoint.Characteristics[j] / item.InnerPoints.Count;
                }
                item.Center = CenterPoint;
            }
            return Taxons;
        }



        /// <summary>
        /// Works on dictionaries in two phases. First it covers every record with etalon
        /// neighbourhoods, shrinking the radius until at least k clusters appear. If it gets
        /// exactly k, those clusters are returned. Otherwise the cluster centers are linked by a
        /// minimum spanning tree, its k−1 heaviest edges are cut, and the clusters in each
        /// remaining piece are merged. The method returns null if the radius runs down to zero
        /// first.
        /// </summary>
        public static List<Taxon> GetEtalonPrimResult(List<Dictionary<string, object>> ListOfObj, int numberOfFields, string NameOfIdField, string namesOfFields, int k, double rad)
        {
            // собираем матрицу суммарных расстояний

            double[,] resdataasd = new double[ListOfObj.Count, numberOfFields];
            List<string> Idlist = new List<string>();
            List<string> namesoffiledslist = (from string x in namesOfFields.Trim().Split(',') select x).ToList();

            for (int i = 0; i < namesoffiledslist.Count; i++)
            { namesoffiledslist[i] = namesoffiledslist[i].Trim().TrimEnd().TrimStart(); }

            //Данные из базы переводим в double[][]-массив для передачи в алгоритм
            for (int i = 0; i < ListOfObj.Count; i++)
            {
                for (int j = 0; j < namesoffiledslist.Count; j++)
                {
                    object val = ListOfObj[i][namesoffiledslist[j]];
                    if (val is Int32)
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Boolean)
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Char)
                    {
                        resdataasd[i, j] = (int)(char)val;
                    }

                    if (val is string)
                    {
                        // Strings are encoded as a leading integer or a token count for the
                        // distance matrix; the etalon calls below re-encode from the raw
                        // dictionaries.
                        resdataasd[i, j] = ConvertStringToDouble(val.ToString());
                    }


                    if (val is double) //ВЕЩЕСТВЕННЫЙ
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                    if (val is float) //ВЕЩЕСТВЕННЫЙ
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                }



                // Ids follow row order and are later used to find a record's row by id.
                Idlist.Add(ListOfObj[i][NameOfIdField].ToString());

            }

            bool[] BooleanArrray = new bool[ListOfObj.Count];
            var result = new List<Taxon>();
            // A radius of 0 means "use the default" of 0.9·sqrt(fields): 4 fields give 1.8. The
            // step is 1% of sqrt(fields), so for 4 fields it is 0.02.
            if (rad == 0)
            {
                rad = Math.Sqrt(numberOfFields) * 0.9;
            }
            double valueofstep = 0.01 * Math.Sqrt(numberOfFields);
            // Each pass starts from scratch: the flags are cleared and the cluster list is
            // emptied, then the whole set is covered again at the current radius. The radius
            // shrinks after every pass that produces fewer than k clusters.
            while (result.Count < k)
            {
                result.Clear();
                for (int i = 0; i < BooleanArrray.Length; i++)
                {
                    BooleanArrray[i] = false;
                }
                // The FirstOrDefault search over the anonymous pairs returns null only when every
                // flag is set, so this loop runs until all records are covered.
                while (BooleanArrray.Select((item, index) => new { item, index }).FirstOrDefault(x => !x.item) != null)
                {
                    // The radius can only fall to zero or below after repeated steps, and the
                    // method then gives up with null.
                    if (rad <= 0)
                    { return null; }
                    // All records that are still uncovered, including the one chosen as etalon,
                    // become the candidates for this call.
                    List<Dictionary<string, object>> toRemove = new List<Dictionary<string, object>>();
                    var checking = BooleanArrray.Select((item, index) => new { item, index }).Where(x => !x.item).ToList();
                    foreach (var item in checking)
                    {
                        toRemove.Add(ListOfObj[item.index]);
                    }

                    // The first uncovered record is the etalon. The dictionary overload of
                    // GetObjetctsByEtalon appends it as an extra last row and uses the current
                    // radius.
                    var resultofcycle = GetObjetctsByEtalon(toRemove, ListOfObj[BooleanArrray.Select((item, index) => new { item, index }).Where(x => !x.item).FirstOrDefault().index], numberOfFields, NameOfIdField, namesOfFields, rad);
                    resultofcycle.InnerPoints = resultofcycle.InnerPoints.Distinct().ToList();
                    foreach (var item in resultofcycle.InnerPoints)
                    {
                        // Each returned point is mapped back to its record index by matching its
                        // id in Idlist and is flagged as covered.
                        BooleanArrray[Idlist.Select((item, index) => new { item, index }).FirstOrDefault(x => x.item == item.Id).index] = true;
                    }
                    result.Add(resultofcycle);
                }
                if (rad > 0)
                {
                    rad = rad - valueofstep;
                }
                else
                {
                    return null;
                }
            }
            // Recomputes each cluster center from its members but keeps the center id returned by
            // the etalon call. The spanning-tree phase below relies on that id naming a record in
            // Idlist.
            foreach (var item in result)
            {
                Point CenterPoinaat = new Point();
                for (int j = 0; j < numberOfFields; j++)
                {
                    CenterPoinaat.Characteristics.Add(0);
                }
                foreach (var item1 in item.InnerPoints)
                {
                    CenterPoinaat = CenterPoinaat + item1;
                }
                CenterPoinaat.Id = item.Center.Id;
                for (int j = 0; j < item.InnerPoints[0].Characteristics.Count; j++)
                {
                    CenterPoinaat.Characteristics[j] = CenterPoinaat.Characteristics[j] / item.InnerPoints.Count;
                }
                item.Center = CenterPoinaat;
            }
            // Exactly k clusters ends the method here, with repeated points removed as judged by
            // PointsComparer. Because the loop only exits with at least k clusters, the code below
            // handles the case of more than k.
            if (result.Count == k)
            {
                foreach (var item in result)
                {
                    item.InnerPoints = item.InnerPoints.Distinct(new PointsComparer()).ToList();
                }
                return result;
            }
            // All record ids are vertices, but edges are added only between cluster center ids.
            Graph<string> graph = new Graph<string>(Idlist);

            for (int i = 0; i < result.Count; i++)
            {
                for (int j = i; j < result.Count; j++)
                {
                    if (i != j)
                    {

                        double dist = 0;
                        double[] a = new double[resdataasd.GetLength(1)];
                        double[] b = new double[resdataasd.GetLength(1)];

                        for (int f = 0; f < resdataasd.GetLength(1); f++)
                        {
                            // Each center id is mapped to its record row, and the distance is
                            // taken between those original rows, not between the averaged centers.
                            a[f] = resdataasd[Idlist.Select((item, index) => new { item, index }).FirstOrDefault(x => x.item == result[i].Center.Id).index, f];
                            b[f] = resdataasd[Idlist.Select((item, index) => new { item, index }).FirstOrDefault(x => x.item == result[j].Center.Id).index, f];
                        }

                        dist = GetDistance(a, b);
                        graph.SetEdge(result[i].Center.Id, result[j].Center.Id, dist);
                    }

                }
            }

            Prim<string> prim = new Prim<string>();
            Dictionary<Graph<string>.Node, Graph<string>.Node> resultdictinary = new Dictionary<Graph<string>.Node, Graph<string>.Node>();
            // Prim starts from the first record's vertex; after the reset that record is the
            // etalon of the first cluster in the final pass.
            prim.ComputeSpanningTree(graph, graph.FindVertex(Idlist[0]), ref resultdictinary);
            List<ResultEdgeData> data = new List<ResultEdgeData>();
            var List1 = new List<List<string>>();

            foreach (var item in resultdictinary)
            {

                // Each tree pair is turned into an edge record, with its weight read from the key
                // node's single edge to the value node.
                data.Add(new ResultEdgeData(item.Key.context, item.Value.context, item.Key.edges.Where(x => x.to.context == item.Value.context).SingleOrDefault().weight));

            }
            // Cutting k−1 edges from the tree over the cluster centers leaves k components.
            for (int i = 0; i < k - 1; i++)
            {
                double maxdist = data.Max(x => x.W);
                var deletedge = data.Where(x => x.W == maxdist).FirstOrDefault();
                data.Remove(deletedge);
            }

            // An m×m matrix over clusters, where m is the cluster count; −1 means no kept edge.
            List<List<double>> distMatrix = new List<List<double>>();
            for (int i = 0; i < result.Count; i++)
            {
                distMatrix.Add(new List<double>());
                for (int j = 0; j < result.Count; j++)
                {
                    distMatrix[i].Add(-1);
                }
            }
            foreach (var item in data)
            {
                // Edge endpoints are center ids, so each is mapped to its position in result by
                // matching Center.Id.
                int vala = result.Select((item1, index) => new { item1, index }).FirstOrDefault(x => x.item1.Center.Id == item.A).index;
                int valb = result.Select((item1, index) => new { item1, index }).FirstOrDefault(x => x.item1.Center.Id == item.B).index;
                distMatrix[vala][valb] = item.W;
                distMatrix[valb][vala] = item.W;

            }
            List1 = new List<List<string>>();


            BooleanArrray = new bool[result.Count];
            // Same component walk as in GetPrimResult, but over cluster positions: it seeds from
            // the lowest unmerged cluster and pulls in clusters joined by kept edges.
            for (int i = 0; i < k; ++i)
            {
                List1.Add(new List<string>());
                for (int j = 0; j < result.Count; ++j)
                {
                    if (!BooleanArrray[j])
                    {
                        List1[i].Add(result[j].Center.Id);
                        BooleanArrray[j] = true;
                        bool k2 = true;
                        while (k2)
                        {
                            k2 = false;
                            for (int z = 0; z < List1[i].Count; z++)
                            {
                                for (int k1 = j + 1; k1 < result.Count; k1++)
                                {
                                    // The member's center id is translated back to its cluster
                                    // position before the kept-edge matrix is read.
                                    int l = result.Select((item2, index) => new { item2, index }).FirstOrDefault(x => x.item2.Center.Id == List1[i][z]).index;
                                    if (distMatrix[l][k1] >= 0 && !BooleanArrray[k1])
                                    {
                                        List1[i].Add(result[k1].Center.Id);
                                        BooleanArrray[k1] = true;
                                        k2 = true;
                                    }
                                }
                                List1[i] = List1[i].Distinct().ToList();
                            }
                        }
                        break;
                    }

                }
            }
            List<Taxon> Taxons = new List<Taxon>();
            foreach (var item in List1)
            {
                Taxons.Add(new Taxon());
            }

            for (int i = 0; i < k; ++i)
            {
                for (int j = 0; j < List1[i].Count; ++j)
                {
                    // A merged taxon receives the inner points of every cluster in its group.
                    Taxons[i].InnerPoints.AddRange(result.FirstOrDefault(x => x.Center.Id == List1[i][j]).InnerPoints);
                }
            }
            foreach (var item in Taxons)
            {
                // Points repeated across or within clusters are collapsed using PointsComparer.
                item.InnerPoints = item.InnerPoints.Distinct(new PointsComparer()).ToList();
            }
            foreach (var item in Taxons)
            {
                Point CenterPoint = new Point();
                for (int j = 0; j < numberOfFields; j++)
                {
                    CenterPoint.Characteristics.Add(0);
                }
                foreach (var item1 in item.InnerPoints)
                {
                    CenterPoint = CenterPoint + item1;
                }
                // Merged centers get a fixed id from the string table instead of a record id.
                CenterPoint.Id = StringTable.bcoh(1811773);
                for (int j = 0; j < item.InnerPoints[0].Characteristics.Count; j++)
                {
                    CenterPoint.Characteristics[j] = CenterPoint.Characteristics[j] / item.InnerPoints.Count;
                }
                item.Center = CenterPoint;
                // The stored radius is the value after the last decrement, one step below the
                // radius used in the final covering pass.
                item.Radius = rad;
            }
            return Taxons;
        }





        /// <summary>
        /// Variant of GetEtalonPrimResult with three differences: the covering loop keeps shrinking
        /// the radius until the cluster count is above k, phase-one clusters keep the centers
        /// returned by the etalon call, and kept tree edges are marked by non-zero entries. Final
        /// taxa are merged and averaged the same way but get no Radius.
        /// </summary>
        public static List<Taxon> GetEtalonPrimResult_RealAsCenter(List<Dictionary<string, object>> ListOfObj, int numberOfFields, string NameOfIdField, string namesOfFields, int k, double rad)
        {
            // собираем матрицу суммарных расстояний

            double[,] resdataasd = new double[ListOfObj.Count, numberOfFields];
            List<string> Idlist = new List<string>();
            List<string> namesoffiledslist = (from string x in namesOfFields.Trim().Split(',') select x).ToList();

            for (int i = 0; i < namesoffiledslist.Count; i++)
            { namesoffiledslist[i] = namesoffiledslist[i].Trim().TrimEnd().TrimStart(); }

            //Данные из базы переводим в double[][]-массив для передачи в алгоритм
            for (int i = 0; i < ListOfObj.Count; i++)
            {
                for (int j = 0; j < namesoffiledslist.Count; j++)
                {
                    object val = ListOfObj[i][namesoffiledslist[j]];
                    if (val is Int32)
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Boolean)
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Char)
                    {
                        resdataasd[i, j] = (int)(char)val;
                    }

                    if (val is string)
                    {
                        resdataasd[i, j] = ConvertStringToDouble(val.ToString());
                    }


                    if (val is double) //ВЕЩЕСТВЕННЫЙ
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                    if (val is float) //ВЕЩЕСТВЕННЫЙ
                    {
                        resdataasd[i, j] = Convert.ToDouble(val);
                    }

                }

                Idlist.Add(ListOfObj[i][NameOfIdField].ToString());

            }

            bool[] BooleanArrray = new bool[ListOfObj.Count];
            var result = new List<Taxon>();
            // Same default as the other variant: a radius of 0 becomes 0.9·sqrt(fields).
            if (rad == 0)
            {
                rad = Math.Sqrt(numberOfFields) * 0.9;
            }
            double valueofstep = 0.01 * Math.Sqrt(numberOfFields);
            // The loop exits once the count exceeds k, or returns null when the radius reaches
            // 0.
            while (result.Count <= k)
            {
                result.Clear();
                for (int i = 0; i < BooleanArrray.Length; i++)
                {
                    BooleanArrray[i] = false;
                }
                while (BooleanArrray.Select((item, index) => new { item, index }).FirstOrDefault(x => !x.item) != null)
                {
                    if (rad <= 0)
                    { return null; }
                    List<Dictionary<string, object>> toRemove = new List<Dictionary<string, object>>();
                    var checking = BooleanArrray.Select((item, index) => new { item, index }).Where(x => !x.item).ToList();
                    foreach (var item in checking)
                    {
                        toRemove.Add(ListOfObj[item.index]);
                    }

                    // As in the other variant, the first uncovered record is the etalon and all
                    // uncovered records are the candidates.
                    var resultofcycle = GetObjetctsByEtalon(toRemove, ListOfObj[BooleanArrray.Select((item, index) => new { item, index }).Where(x => !x.item).FirstOrDefault().index], numberOfFields, NameOfIdField, namesOfFields, rad);
                    resultofcycle.InnerPoints = resultofcycle.InnerPoints.Distinct().ToList();
                    foreach (var item in resultofcycle.InnerPoints)
                    {
                        // Covered points are flagged by finding their id's position in Idlist.
                        BooleanArrray[Idlist.Select((item, index) => new { item, index }).FirstOrDefault(x => x.item == item.Id).index] = true;
                    }
                    result.Add(resultofcycle);
                }
                // The radius drops after every pass, with no positive check here; a non-positive
                // radius is caught at the start of the next covering step, which returns null.
                rad = rad - valueofstep;
            }

            if (result.Count == k)
            {
                return result;
            }
            Graph<string> graph = new Graph<string>(Idlist);

            for (int i = 0; i < result.Count; i++)
            {
                for (int j = i; j < result.Count; j++)
                {
                    if (i != j)
                    {

                        double dist = 0;
                        double[] a = new double[resdataasd.GetLength(1)];
                        double[] b = new double[resdataasd.GetLength(1)];

                        for (int f = 0; f < resdataasd.GetLength(1); f++)
                        {
                            // Distances between clusters use the original rows of the records
                            // named by each center id.
                            a[f] = resdataasd[Idlist.Select((item, index) => new { item, index }).FirstOrDefault(x => x.item == result[i].Center.Id).index, f];
                            b[f] = resdataasd[Idlist.Select((item, index) => new { item, index }).FirstOrDefault(x => x.item == result[j].Center.Id).index, f];
                        }

                        dist = GetDistance(a, b);
                        graph.SetEdge(result[i].Center.Id, result[j].Center.Id, dist);
                    }

                }
            }

            Prim<string> prim = new Prim<string>();
            Dictionary<Graph<string>.Node, Graph<string>.Node> Resultdictinary = new Dictionary<Graph<string>.Node, Graph<string>.Node>();
            // The spanning tree starts at the first record's vertex, the etalon of the first
            // cluster in the last pass.
            prim.ComputeSpanningTree(graph, graph.FindVertex(Idlist[0]), ref Resultdictinary);
            List<ResultEdgeData> data = new List<ResultEdgeData>();
            var List1 = new List<List<string>>();

            foreach (var item in Resultdictinary)
            {

                data.Add(new ResultEdgeData(item.Key.context, item.Value.context, item.Key.edges.Where(x => x.to.context == item.Value.context).SingleOrDefault().weight));

            }
            // The k−1 heaviest tree edges are removed, leaving k components over the clusters.
            for (int i = 0; i < k - 1; i++)
            {
                double maxdist = data.Max(x => x.W);
                var deletedge = data.Where(x => x.W == maxdist).FirstOrDefault();
                data.Remove(deletedge);
            }

            List<List<double>> distMatrix = new List<List<double>>();
            for (int i = 0; i < result.Count; i++)
            {
                distMatrix.Add(new List<double>());
                for (int j = 0; j < result.Count; j++)
                {
                    // Here 0 marks an absent edge, so a kept edge of weight exactly 0 behaves as
                    // if it were absent.
                    distMatrix[i].Add(0);
                }
            }
            foreach (var item in data)
            {
                int vala = result.Select((item1, index) => new { item1, index }).FirstOrDefault(x => x.item1.Center.Id == item.A).index;
                int valb = result.Select((item1, index) => new { item1, index }).FirstOrDefault(x => x.item1.Center.Id == item.B).index;
                distMatrix[vala][valb] = item.W;
                distMatrix[valb][vala] = item.W;

            }
            List1 = new List<List<string>>();


            BooleanArrray = new bool[result.Count];
            for (int i = 0; i < k; ++i)
            {
                List1.Add(new List<string>());
                for (int j = 0; j < result.Count; ++j)
                {
                    if (!BooleanArrray[j])
                    {
                        List1[i].Add(result[j].Center.Id);
                        BooleanArrray[j] = true;
                        bool k2 = true;
                        while (k2)
                        {
                            k2 = false;
                            for (int z = 0; z < List1[i].Count; z++)
                            {
                                for (int k1 = j + 1; k1 < result.Count; k1++)
                                {
                                    int l = result.Select((item2, index) => new { item2, index }).FirstOrDefault(x => x.item2.Center.Id == List1[i][z]).index;
                                    // Unlike the −1 convention in the other Prim methods, a link
                                    // is recognised by a non-zero weight.
                                    if (distMatrix[l][k1] != 0 && !BooleanArrray[k1])
                                    {
                                        List1[i].Add(result[k1].Center.Id);
                                        BooleanArrray[k1] = true;
                                        k2 = true;
                                    }
                                }
                                List1[i] = List1[i].Distinct().ToList();
                            }
                        }
                        break;
                    }

                }
            }
            List<Taxon> Taxons = new List<Taxon>();
            foreach (var item in List1)
            {
                Taxons.Add(new Taxon());
            }

            for (int i = 0; i < k; ++i)
            {
                for (int j = 0; j < List1[i].Count; ++j)
                {
                    // The inner points of all clusters in a group are pooled into one taxon.
                    Taxons[i].InnerPoints.AddRange(result.FirstOrDefault(x => x.Center.Id == List1[i][j]).InnerPoints);
                }
            }
            foreach (var item in Taxons)
            {
                // Repeated points in a merged taxon are removed with PointsComparer.
                item.InnerPoints = item.InnerPoints.Distinct(new PointsComparer()).ToList();
            }
            foreach (var item in Taxons)
            {
                Point CenterPoint = new Point();
                for (int j = 0; j < numberOfFields; j++)
                {
                    CenterPoint.Characteristics.Add(0);
                }
                foreach (var item1 in item.InnerPoints)
                {
                    CenterPoint = CenterPoint + item1;
                }
                // The merged center's coordinates are built from the member points, and its id is
                // a fixed string-table value.
                CenterPoint.Id = StringTable.bcoh(1811388);
                for (int j = 0; j < item.InnerPoints[0].Characteristics.Count; j++)
                {
                    CenterPoint.Characteristics[j] = CenterPoint.Characteristics[j] / item.InnerPoints.Count;
                }
                item.Center = CenterPoint;
            }
            return Taxons;
        }




        /// <summary>
        /// Encodes objects by reflection and runs SKAT_stable with radius r, returning its boolean
        /// result. Chars and strings are both fixed at 0, so only int, bool, double and float
        /// fields influence distances.
        /// </summary>
        public static bool SKAT(List<Object> ListOfObj, int numberOfField, string nameofIDField, string namesOfFileds, double r)
        {
            //Данные из базы переводим в double[][]-массив для передачи в алгоритм
            double[,] array = new double[ListOfObj.Count, numberOfField];
            List<string> Idlist = new List<string>();
            List<string> namesOfFiledslist = (from string x in namesOfFileds.Trim().Split(',') select x).ToList();

            for (int i = 0; i < namesOfFiledslist.Count; i++)
            { namesOfFiledslist[i] = namesOfFiledslist[i].Trim().TrimEnd().TrimStart(); }


            for (int i = 0; i < ListOfObj.Count; i++)
            {
                for (int j = 0; j < namesOfFiledslist.Count; j++)
                {
                    object val = GetPropertyValue(ListOfObj[i], namesOfFiledslist[j]);
                    if (val is Int32)
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Boolean)
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Char)
                    {
                        array[i, j] = 0;
                    }

                    if (val is string)
                    {
                        // String fields contribute nothing here; every string becomes 0.
                        array[i, j] = 0;
                    }


                    if (val is double) //ВЕЩЕСТВЕННЫЙ
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is float) //ВЕЩЕСТВЕННЫЙ
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                }


                Idlist.Add(GetPropertyValue(ListOfObj[i], nameofIDField).ToString());
            }

            // The algorithm receives the row count, field count, matrix, ids and radius, and its
            // boolean result is returned unchanged.
            bool result = new Algorithms.SKAT().SKAT_stable(ListOfObj.Count, numberOfField, array, Idlist, r);
            return result;
        }



        /// <summary>
        /// Uses the same encoding as SKAT and the same SKAT_stable call with radius r.
        /// </summary>
        public static bool SKATF2(List<Object> ListOfObj, int numberOfField, string nameofIDField, string namesOfFileds, double r, int k)
        {
            //Данные из базы переводим в double[][]-массив для передачи в алгоритм
            double[,] array = new double[ListOfObj.Count, numberOfField];
            List<string> Idlist = new List<string>();
            List<string> namesOfFiledslist = (from string x in namesOfFileds.Trim().Split(',') select x).ToList();

            for (int i = 0; i < namesOfFiledslist.Count; i++)
            { namesOfFiledslist[i] = namesOfFiledslist[i].Trim().TrimEnd().TrimStart(); }


            for (int i = 0; i < ListOfObj.Count; i++)
            {
                for (int j = 0; j < namesOfFiledslist.Count; j++)
                {
                    object val = GetPropertyValue(ListOfObj[i], namesOfFiledslist[j]);
                    if (val is Int32)
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Boolean)
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Char)
                    {
                        array[i, j] = 0;
                    }

                    if (val is string)
                    {
                        array[i, j] = 0;
                    }


                    if (val is double) //real
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is float) //float real
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                }


                Idlist.Add(GetPropertyValue(ListOfObj[i], nameofIDField).ToString());
            }

            // The call and its arguments are identical to those in SKAT.
            bool result = new Algorithms.SKAT().SKAT_stable(ListOfObj.Count, numberOfField, array, Idlist, r);
            return result;
        }



        /// <summary>
        /// Dictionary counterpart of the radius-taking etalon overload, called by both etalon-Prim
        /// methods. The etalon occupies the last row. Chars score 1 on a match with the etalon,
        /// strings use a leading integer or a count of shared tokens, and the taxon comes from
        /// Etalons at the given radius.
        /// </summary>
        public static Taxon GetObjetctsByEtalon(List<Dictionary<string, object>> ListOfObj, Dictionary<string, object> EtalonObj, int numberOfField, string nameofIDField, string namesOfFileds, double rad)
        {

            double[,] array = new double[ListOfObj.Count + 1, numberOfField];
            List<string> Idlist = new List<string>();

            List<string> namesOfFiledslist = (from string x in namesOfFileds.Trim().Split(',') select x).ToList();
            for (int i = 0; i < namesOfFiledslist.Count; i++)
            { namesOfFiledslist[i] = namesOfFiledslist[i].Trim().TrimEnd().TrimStart(); }


            //Данные из базы переводим в double[][]-массив для передачи в алгоритм
            for (int i = 0; i < ListOfObj.Count; i++)
            {

                for (int j = 0; j < namesOfFiledslist.Count; j++)
                {
                    // A missing key throws KeyNotFoundException; a null value leaves the cell at
                    // 0.
                    object val = ListOfObj[i][namesOfFiledslist[j]];

                    if (val is Int32)
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Boolean)
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is Char)
                    {
                        // Both values are boxed, and the static object.Equals compares them by
                        // value, so 'x' against 'x' scores 1.
                        if (Equals(val, EtalonObj[namesOfFiledslist[j]]))
                        {
                            array[i, j] = 1;
                        }
                        else
                        {
                            array[i, j] = 0;
                        }
                    }

                    if (val is string)
                    {
                        // Spaces and commas both split the text; a leading integer is used as is,
                        // and only non-numeric text is compared token by token.
                        List<string> val1 = (from string x in val.ToString().Replace(' ', ',').Split(',') select x).ToList();
                        int val2;
                        if (int.TryParse(val1[0], out val2))
                        {
                            array[i, j] = Convert.ToDouble(val2);
                        }
                        else
                        {
                            // The etalon must hold this key with a non-null value, or ToString
                            // throws. Repeated equal tokens each add to the count: record "a a"
                            // against etalon "a" gives 2.
                            List<string> val3 = (from string x in EtalonObj[namesOfFiledslist[j]].ToString().Replace(' ', ',').Split(',') select x).ToList();
                            int j1 = 0;

                            for (int j2 = 0; j2 < val1.Count; j2++)
                            {
                                for (int j3 = 0; j3 < val3.Count; j3++)
                                {
                                    if (val1[j2] == val3[j3])
                                    {
                                        j1 = j1 + 1;
                                    }
                                }

                            }
                            array[i, j] = Convert.ToDouble(j1);
                        }
                    }


                    if (val is double) //ВЕЩЕСТВЕННЫЙ
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                    if (val is float) //ВЕЩЕСТВЕННЫЙ
                    {
                        array[i, j] = Convert.ToDouble(val);
                    }

                }


                // Ids follow row order; the id key must be present and non-null.
                Idlist.Add(ListOfObj[i][nameofIDField].ToString());

            }
            // The etalon's row is encoded on its own: chars become 1 and strings become their
            // leading integer or their token count.
            for (int j = 0; j < namesOfFiledslist.Count; j++)
            {
                object val = EtalonObj[namesOfFiledslist[j]];


                if (val is Int32)
                {
                    array[+ListOfObj.Count, j] = Convert.ToDouble(val);
                }

                if (val is Boolean)
                {
                    array[+ListOfObj.Count, j] = Convert.ToDouble(val);
                }

                if (val is Char)
                {
                    array[+ListOfObj.Count, j] = 1;
                }

                if (val is string)
                {
                    List<string> val1 = (from string x in val.ToString().Replace(' ', ',').Split(',') select x).ToList();
                    int val2;
                    if (int.TryParse(val1[0], out val2))
                    {
                        array[+ListOfObj.Count, j] = Convert.ToDouble(val2);
                    }
                    else
                    {
                        array[+ListOfObj.Count, j] = Convert.ToDouble(val1.Count);
                    }
                }


                if (val is double) //ВЕЩЕСТВЕННЫЙ
                {
                    array[+ListOfObj.Count, j] = Convert.ToDouble(val);
                }

                if (val is float) //ВЕЩЕСТВЕННЫЙ
                {
                    array[+ListOfObj.Count, j] = Convert.ToDouble(val);
                }

            }



            // The etalon id is appended last, matching its row at index Count.
            Idlist.Add(EtalonObj[nameofIDField].ToString());

            Taxon result = new Taxon();

            // The radius is passed unchanged; the caller lowers it between covering passes.
            result = new Algorithms.Etalons().GetTaxonEtalonObjects(ListOfObj.Count + 1, numberOfField, array, rad, Idlist);

            return result;
        }
    }
}
