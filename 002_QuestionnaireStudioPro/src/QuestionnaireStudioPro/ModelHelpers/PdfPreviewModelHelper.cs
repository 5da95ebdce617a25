/*
 * Builds HTML preview fragments for questionnaire questions, one fragment per question, returned
 * as HtmlString for direct output. RenderQuestions picks a renderer from the question's Type
 * string, and each renderer builds its markup by string concatenation. The choice, table and
 * matrix renderers read their answer options from the passed context, filtered by question id and
 * ordered by OrderId. The matrix renderer also reads its child rows from ExtendedQuestions.
 * User-entered texts are HTML-encoded before insertion, and the controls carry empty names.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Html;
using Serilog;
using System.Net;


namespace QuestionnaireStudioPro.ModelHelpers
{
    public class PdfPreviewModelHelper
    {
        /// <summary>
        /// Returns an empty HtmlString when the type matches no case, so callers always get a
        /// non-null value.
        /// </summary>
        public static HtmlString RenderQuestions(Question question, ApplicationDbContext context)
        {
            HtmlString ret = new HtmlString(string.Empty);
            try
            {

                // Matching is exact and case-sensitive, so "Multy" and "Multy_V" must be spelled
                // as they are stored.
                switch (question.Type)
                {
                    case "Input":
                    case "Input_General":
                    case "Input_Phone":
                    case "Input_Email":
                    case "Input_Guid":
                    case "Input_ReCaptcha":


                        ret = RenderQInput(question, context);

                        break;
                    case "Single":
                    case "Single_CheckBox":
                        ret = RenderQSingle(question, context);
                        break;
                    case "Multy":
                    case "Multy_V":
                        ret = RenderQMulty(question, context);
                        break;

                    case "Table":
                    case "Table_Transposed":
                        ret = RenderQTable(question, context);
                        break;
                    case "Matrix":

                        ret = RenderQMatrix(question, context);
                        break;
                    case "Nps":

                        ret = RenderQNps(question, context);
                        break;


                    case "Rating":

                        ret = RenderQRating(question, context);
                        break;
                    case "Scale":
                    case "Scale_Number":
                    case "Scale_Slider":
                        ret = RenderQScale(question, context);
                        break;
                }
                return ret;
            }
            catch (Exception ex)
            {
                // ret is only assigned after a renderer returns, so an exception from a renderer
                // or its database query yields the empty fragment after logging.
                Log.Error(ex, ex.Message);
                return ret;
            }


        }
        /// <summary>
        /// Draws a one-row ruler with one cell per step from ScaleMin to ScaleMax inclusive, with
        /// the min and max captions underneath.
        /// </summary>
        public static HtmlString RenderQScale(Question question, ApplicationDbContext context)
        {
            string strs = "";


            double max = question.ScaleMax;
            double min = question.ScaleMin;
            double step = question.ScaleStep;
            // Five tick positions at 0, 1/4, 1/2, 3/4 and all of the range, each snapped to a
            // whole number of steps.
            var tick = new double[5];
            for (int i = 0; i < 5; i++)
            {
                // Convert.ToInt32 rounds halves to even. With min 0, max 10 and step 1, i=1 gives
                // 2.5 → 2 and i=3 gives 7.5 → 8, so the ticks are 0, 2, 5, 8, 10. A zero step
                // makes i=0 compute 0/0 = NaN, which Convert.ToInt32 rejects with an
                // OverflowException.
                tick[i] = min + Convert.ToInt32(((i) / (4d)) * (max - min) / (step)) * step;

            }


            strs += "<div class='ScaleLabels'>";
            strs += "<table cellspacing='0' cellpadding='0' class='Scale'>";
            strs += "<tr> ";
            for (double i = min; i <= max; i += step)
            {
                strs += "<td>";
                // Only cells whose running value equals one of the computed ticks get the "|" mark
                // and a number; the other cells are blank spacers.
                if (tick.Contains(i))
                {
                    strs += "|<br/>";
                    strs += $"<span>{i}</span>";


                }
                else
                {
                    strs += "&nbsp; ";
                }
                strs += "</td>";
            }
            strs += "</tr>";
            // The wide colspans put the min caption on the left and the max caption on the right
            // under the ruler, however many step cells it has.
            strs += $"<tr><td colspan=100 align=LEFT>{WebUtility.HtmlEncode(question.ScaleMinText?.Trim())}</td><td colspan=100 align=RIGHT>{WebUtility.HtmlEncode(question.ScaleMaxText?.Trim())}</td></tr>";
            strs += "</table>";
            strs += "</div>";



            var result = new HtmlString("" + strs);
            return result;

        }
        /// <summary>
        /// One radio per answer option. The option text appears only as the tooltip, and options
        /// whose text is null or whitespace get no title attribute.
        /// </summary>
        public static HtmlString RenderQSingle(Question question, ApplicationDbContext context)
        {
            string sout = "";

            List<AnswerOption> answerOptions = context.AnswerOptions
              .Where(x => x.QuestionId == question.Id)
             .OrderBy(x => x.OrderId)
            .ToList();

            // The shuffle reorders the freshly queried list in place, so the OrderId order is lost
            // for this render only.
            if (question.AnswersRandomOrder)
            {
                answerOptions = Shuffle(answerOptions);
            }

            foreach (AnswerOption ao in answerOptions)
            {
                sout += "<div class=\"answerdiv\"><input type='radio'  readonly='readonly' name='' " + (string.IsNullOrEmpty(ao.Text?.Trim()) ? "" : "title='" + WebUtility.HtmlEncode(ao.Text?.Trim()) + "'") + "/></div>";

            }

            // Adds one more radio standing for the respondent's own free-text answer.
            if (question.AllowUserOption)
            {
                sout += "<div class=\"answerdiv\"><input type='radio' readonly='readonly' name='' title='User Text' /></div> ";
            }
            sout += " <div style='clear:both;' ></div>";
          




            var result = new HtmlString("" + sout);
            return result;

        }
        /// <summary>
        /// Mirrors RenderQSingle but with checkboxes, so a preview shows that several options may
        /// be chosen.
        /// </summary>
        public static HtmlString RenderQMulty(Question question, ApplicationDbContext context)
        {
            string sout = "";

            List<AnswerOption> answerOptions = context.AnswerOptions
              .Where(x => x.QuestionId == question.Id)
              .OrderBy(x => x.OrderId)
              .ToList();
            if (question.AnswersRandomOrder)
            {
                answerOptions = Shuffle(answerOptions);
            }


            foreach (AnswerOption ao in answerOptions)
            {
                // The "<br>" and "&amp;quot;" fragments are removed from the text before encoding,
                // so they never show in the checkbox tooltip.
                sout += " <div class=\"answerdiv\"><input type='checkbox' readonly='readonly' name='' " + (string.IsNullOrEmpty(ao.Text?.Trim()) ? "" : "title='" + WebUtility.HtmlEncode(ao.Text?.Trim().Replace("<br>", "").Replace("&amp;quot;", "")) + "'") + "/></div>";



            }


            if (question.AllowUserOption)
            {
                sout += " <div class=\"answerdiv\"><input type='checkbox' readonly='readonly' name='' title='User Text' ></div> ";
            }
            sout += " <div style='clear:both;' ></div>";
          



            var result = new HtmlString("" + sout);
            return result;

        }

        /// <summary>
        /// Each row shows one TextA button and one TextB button, for as many rows as there are
        /// options.
        /// </summary>
        public static HtmlString RenderQTable(Question question, ApplicationDbContext context)
        {
            string sout = "";
            List<AnswerOption> answerOptions = context.AnswerOptions
                .Where(x => x.QuestionId == question.Id)
                .OrderBy(x => x.OrderId)
                .ToList();

            // The A and B columns are shuffled independently and regardless of AnswersRandomOrder.
            // Row i therefore usually pairs texts from different options, so the preview does not
            // reveal the matching.
            List<string> aTitles = Shuffle(answerOptions.Select(ao => ao.TextA).ToList());
            List<string> bTitles = Shuffle(answerOptions.Select(ao => ao.TextB).ToList());

            for (int i = 0; i < answerOptions.Count; i++)
            {

                // A null TextA or TextB encodes to null, and interpolation turns that into an
                // empty button value.
                sout += $"<div class=\"answerdiv\"><input type='button' name='' value='{WebUtility.HtmlEncode(aTitles[i])}'/></div>";
                sout += $"<div class=\"answerdiv\"><input type='button' name='' value='{WebUtility.HtmlEncode(bTitles[i])}'/></div>";
                sout += $"<div style='clear:both;' ></div>";

            }
            sout += " <div style='clear:both;' ></div>";
        

            var result = new HtmlString("" + sout);
            return result;

        }
        /// <summary>
        /// The markup depends only on InputType. The Type variants (phone, email, guid and so on)
        /// all get the same plain text box.
        /// </summary>
        public static HtmlString RenderQInput(Question question, ApplicationDbContext context)
        {
            string sOut = "";
            string inputType = question.InputType;


            // Only the exact value "Textarea" gives the 4-row, 50-column box; any other value,
            // including null, gives a single-line input.
            if (inputType == "Textarea")
            {

                sOut += "<textarea rows=\"4\" cols=\"50\"> </textarea>";

            }
            else
            {

                sOut += $"<input type='text'  name='' />";


            }


            sOut += " <div style='clear:both;' ></div>";


            return new HtmlString("" + sOut);
        }
        /// <summary>
        /// Draws a fixed 0 to 10 scale of eleven labels, whatever the question's scale settings
        /// are, with the min and max captions listed below.
        /// </summary>
        public static HtmlString RenderQNps(Question question, ApplicationDbContext context)
        {



            string html = @"<div class=""ScaleLabels"">
       <div style=""text-align:RIGHT;width:100%"" >
        <input type='button' name='' id=10 value='10 '/>
        </div>";
            string labels = "";
            for (int i = 0; i <= 10; i++)
            {
                labels += $"<div class=\"npslabels\"> <span>{i} </span> </div>";
            }
            html += $@" <div class=""npslabels"">
            <input type='button'  name='' value='Answers'/>
        </div>
             <div class=""btns_nps"">
             {labels}
        </div>
         <div>* {WebUtility.HtmlEncode(question.ScaleMinText?.Trim())}</div>
         <div>* {WebUtility.HtmlEncode(question.ScaleMaxText?.Trim())}</div>
        </div>
";


            html = html ?? "";
            html += "<div style='clear:both;' ></div>";

            return new HtmlString("" + html);
        }
        /// <summary>
        /// Draws one button per whole number from 0 up to but not including ScaleMax, each showing
        /// the question's Skin text. The header button always reads 5.
        /// </summary>
        public static HtmlString RenderQRating(Question question, ApplicationDbContext context)
        {
            String html = @"<div class=""ScaleLabels"">
        <div style=""text-align:RIGHT;width:100%"" >
        <input type='button' id=10 name='' value='5'/>
        </div> ";
            string radios = "";
            for (var i = 0; i < question.ScaleMax; i++)
            {
                // The first ScaleMin buttons are marked readonly when ScaleMin is not zero. With
                // ScaleMin 2 and ScaleMax 5, buttons 0 and 1 are readonly and buttons 2, 3 and 4
                // are not.
                if (i < question.ScaleMin && question.ScaleMin != 0)
                {
                    radios = radios + "<input type=\"button\" readonly=\"readonly\" name=\"\"  value=\"" + WebUtility.HtmlEncode(question.Skin) + "\" />";
                }
                else
                {
                    radios = radios + "<input type=\"button\"  name=\"\" value=\"" + WebUtility.HtmlEncode(question.Skin) + "\" />";

                }
            }
            html += $@"
         <div class=""btns_nps"">
            {radios}
        </div>
         <div>* {WebUtility.HtmlEncode(question.ScaleMinText?.Trim())}</div>
         <div>* {WebUtility.HtmlEncode(question.ScaleMaxText?.Trim())}</div>
        </div>
                ";
            html = html ?? "";
            html += "<div style='clear:both;' ></div>";


            return new HtmlString("" + html);
        }
        /// <summary>
        /// Draws a grid with a header row of answer-option texts and one row per child question,
        /// each with an "O" button per answer option.
        /// </summary>
        public static HtmlString RenderQMatrix(Question question, ApplicationDbContext context)
        {


            string html = @"<div class=""ScaleLabels"">";
            html += @"<div style=""text-align:RIGHT;width:100%"" >
        <input type='button'  id=10 name='' value='Items'/>
        </div>";
            string strs1 = "";
            List<AnswerOption> answerOptions = context.AnswerOptions
                       .Where(x => x.QuestionId == question.Id)
                      .OrderBy(x => x.OrderId)
                     .ToList();

            // The first header cell is a fixed caption, so each child row's label cell lines up
            // under it and the buttons line up under the option texts.
            string sbar = $" <div class=\"npslabels\"> <span>Answer Columns</span> </div>";
            foreach (AnswerOption option in answerOptions)
            {
                sbar += " <div class=\"npslabels\"> <span>" + WebUtility.HtmlEncode(option.Text?.Trim()) + " </span> </div>";
            }
            strs1 += $@"
         <div class=""btns_mat"">
            {sbar}</div>";



            // Child rows have no OrderBy, so their order is whatever the query returns.
            List<ExtendedQuestion> extendedQuestions = context.ExtendedQuestions
               .Where(x => x.ParentQuestionId == question.Id)
              .ToList();

            string subq = "";
            foreach (ExtendedQuestion extendedQuestion in extendedQuestions)
            {
                subq += $@" <div class=""btns_mat""> <div class=""npslabels""> <span>{WebUtility.HtmlEncode(extendedQuestion.Text?.Trim())} </span> </div>";
                // The button count per row equals the option count, which keeps every row as wide
                // as the header.
                for (int i = 0; i < answerOptions.Count; i++)
                {
                    subq += "<input type=\"button\" name=\"\"  value=\"O\" />";
                }
                subq += "</div>";
            }

            html += strs1 + subq;
            html += "</div>";


            return new HtmlString("" + html);
        }


        /// <summary>
        /// Shufle string
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private static List<string> Shuffle(List<string> list)
        {
            // Fisher–Yates shuffle of the passed list in place; the same list is returned. Lists
            // of zero or one item are left as they are, and a new Random is created on each call.
            var rng = new Random();
            int n = list.Count;
            while (n > 1)
            {
                n--;
                // k ranges from 0 to n inclusive, so an item may swap with itself, which keeps
                // every ordering equally likely.
                int k = rng.Next(n + 1);
                string value = list[k];
                list[k] = list[n];
                list[n] = value;
            }
            return list;
        }

        /// <summary>
        /// Shufle AnswerOption collection
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private static List<AnswerOption> Shuffle(List<AnswerOption> list)
        {
            // Same in-place Fisher–Yates shuffle as the string overload, applied to answer
            // options; the caller's list is reordered and returned.
            var rng = new Random();
            int n = list.Count;
            while (n > 1)
            {
                n--;
                int k = rng.Next(n + 1);
                AnswerOption value = list[k];
                list[k] = list[n];
                list[n] = value;
            }
            return list;
        }
    }
}
