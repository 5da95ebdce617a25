/*
 * Maps a logic form's "when" and "then" strings onto a QuestionnaireLogic entity, edits
 * spreadsheet JSON in place, converts zero-based column indexes to letters, and applies "id=order"
 * pairs to question and answer-option entities. SetLogicWhenCondition picks one of two setters
 * depending on whether the condition string contains a colon, and each setter changes only the
 * fields its case needs. The spreadsheet helpers walk rows, cells and cell configs through
 * Newtonsoft JSON tokens and stop once a cell or answer count passes its cap. The Find helpers
 * change OrderId on entities tracked by _context, and those changes are stored only when the
 * context is saved.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ConstructorViewModels;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using System.Text;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Controllers;

public partial class ConstructorController : Controller {
    
    /// <summary>
    /// Splits the conditions into the colon form, which is matched on its prefix, and the plain
    /// form, which is matched on the whole string.
    /// </summary>
    private void SetLogicWhenCondition(QuestionnaireLogic logic, AddLogicViewModel data)
    {
        if (data.when.Contains(':'))
        {
            SetLogicWhenConditionWithColon(logic, data);
        }
        else
        {
            SetLogicWhenConditionWithoutColon(logic, data);
        }
    }
    
    private void SetLogicWhenConditionWithColon(QuestionnaireLogic logic, AddLogicViewModel data)
    {
        // Only the text before the first colon is matched, so "answerChecked:x" is handled as
        // "answerChecked"; unknown prefixes leave the logic unchanged, and Guid.Parse throws if
        // data.select is not a GUID.
        var separatedData = data.when.Split(':');
        switch (separatedData[0])
        {
            case "answerChecked":
            case "answerSelected":
                logic.EvaluatedAnswer = Guid.Parse(data.select);
                break;
            case "answerTyped":
                logic.EvaluatedAnswer = Guid.Empty;
                break;
        }
    }
    
    private void SetLogicWhenConditionWithoutColon(QuestionnaireLogic logic, AddLogicViewModel data)
    {
        // Unknown condition names fall through and leave the logic unchanged.
        switch (data.when)
        {
            case "youChoose":
            case "youPick":
                logic.EvaluatedAnswer = Guid.Parse(data.select);
                break;
            case "integerIsWrittenAs":
            case "decimalNumberIsWrittenAs":
            case "textIs":
                // The null-coalescing keeps the stored operation and value when the form omits
                // them, so a partial edit does not erase the other field.
                logic.Operation = data.Operation ?? logic.Operation;
                logic.EvaluatedValue = data.EvaluatedValue ?? logic.EvaluatedValue;
                break;
        }
    }
    
    private void SetLogicThenAction(QuestionnaireLogic logic, AddLogicViewModel data)
    {
        // "Q" parses the target as a page number and "E" parses it as a question GUID; any other
        // value leaves both jump targets as they were, and bad input throws from the parse.
        switch (data.then)
        {
            case "Q":
                logic.PageToJump = int.Parse(data.to);
                break;
            case "E":
                logic.QuestionToJump = Guid.Parse(data.to);
                break;
        }
    }
    #region Files
    #endregion
    #region ChangeSpreadSheetTable
    /// <summary>
    /// Any parse exception is swallowed and null is returned, so callers must null-check the
    /// result.
    /// </summary>
    private JArray TryParseJArray(string json)
    {
        try
        {
            return JArray.Parse(json);
        }
        catch
        {
            return null;
        }
    }
    /// <summary>
    /// Returns null instead of throwing; TryGetSpreadsheetAnaliticsCells relies on this through its
    /// ?. access.
    /// </summary>
    private JObject TryParseJObject(string json)
    {
        try
        {
            return JObject.Parse(json);
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Uses zero-based bijective base 26: 0 gives "A", 25 gives "Z" and 26 gives "AA"; for 27 the
    /// loop gives 'B', then index 0 gives 'A', so the result is "AB", and a negative index returns
    /// an empty string.
    /// </summary>
    private string GetColumnLetter(int index)
    {
        string letter = "";
        while (index >= 0)
        {
            letter = (char)(65 + (index % 26)) + letter;
            index = (index / 26) - 1;
        }
        return letter;
    }
    /// <summary>
    /// Colors the inclusive rectangle from start to end and appends missing rows and cells to the
    /// arrays in place. The count is passed by ref so it runs across several selections. Cells are
    /// colored only where the column entry is absent or has no "cells". The method returns once the
    /// count passes 500 for "#0b0b0bff" or 5000 for any color, and the cell that crossed the limit
    /// is already colored.
    /// </summary>
    private void ChangeCellsColorSpreadsheet(
        JToken selectionRef,
        JArray rows,
        JArray columns,
        string backgroundColor,
        ref int coloredCellsCount)
    {
        int startColumnIndex = int.Parse(selectionRef["start"]["columnIndex"].ToString());
        int startRowIndex = int.Parse(selectionRef["start"]["rowIndex"].ToString());

        int endColumnIndex = int.Parse(selectionRef["end"]["columnIndex"].ToString());
        int endRowIndex = int.Parse(selectionRef["end"]["rowIndex"].ToString());


        // If a start index is greater than its end index, the loop never runs and nothing changes.
        for (int y = startRowIndex; y <= endRowIndex; y++)
        {
            //in the "rows" array, get the row with the current index
            //if rows doesn't contain the current row index, add a new row with index y and empty cells
            var rowData = rows.FirstOrDefault(x => (int)x["index"] == y) as JObject;
            if (rowData == null)
            {
                rowData = new JObject
                {
                    ["index"] = y,
                    ["cells"] = new JArray()
                };
                rows.Add(rowData);
            }
            if (rowData != null)
            {
                //get the cells as jarray
                var cellsArray = rowData["cells"] as JArray ?? (JArray)(rowData["cells"] = new JArray());

                for (int x = startColumnIndex; x <= endColumnIndex; x++)
                {
                    var column = columns.FirstOrDefault(col => (int)col["index"] == x) as JObject;

                    if (column == null || column["cells"] == null)
                    {
                        // Find existing cell with NullValue = "None"
                        var cell = cellsArray.FirstOrDefault(c =>
                            c["index"] != null && (int)c["index"] == x &&
                            c["NullValue"]?.ToString() == "None") as JObject;

                        if (cell == null)
                        {
                            // Create new empty cell
                            cell = new JObject
                            {
                                ["BackColor"] = "None",
                                ["index"] = x
                            };
                            cellsArray.Add(cell);
                        }

                        cell["BackColor"] = backgroundColor;
                        coloredCellsCount++;
                        if (coloredCellsCount > 500 && backgroundColor == "#0b0b0bff")
                        {
                            return; //answer colours limited
                        }
                        else if (coloredCellsCount > 5000)
                        {
                            return;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Emits one "#row=q_{letter}{x+1};" entry per NUMERIC or DOUBLE config, where row is the row's
    /// position in the array and not its "index". For example, the first row's cell 2 with config
    /// index 0 gives "#0=q_A3". The trailing semicolon is removed, and an unparseable configuration
    /// yields an empty string.
    /// </summary>
    private string TryGetSpreadsheetAnaliticsCells(string currentConfiguration)
    {
        var obj = TryParseJObject(currentConfiguration);
        var rows = obj?["rows"] as JArray ?? new JArray();
        var stringBuilder = new StringBuilder();
        int y = 0;
        int answerCount = 0;
        foreach (var row in rows)
        {
            var cells = row["cells"] as JArray ?? new JArray();
            foreach (var cell in cells)
            {
                int x = int.Parse(cell["index"].ToString());
                var cellConfigs = cell["cellConfigs"] as JArray ?? new JArray();
                foreach (var cellConfig in cellConfigs)
                {
                    if (cellConfig["type"] != null)
                    {
                        if (cellConfig["type"].ToString() == "NUMERIC" ||
                            cellConfig["type"].ToString() == "DOUBLE")
                        {
                            var letter = ColumnToLetter(int.Parse(cellConfig["index"].ToString()));
                            stringBuilder.Append($"#{y}=q_{letter}{x + 1};");
                            // The post-increment compares the count before adding, so null is
                            // returned on the 502nd matching entry.
                            if (answerCount++ > 500) //answer limit
                            {
                                return null;
                            }
                        }
                    }
                }
            }

            y++;
        }

        var created = stringBuilder.ToString();
        return created.Length > 0 ? created.Remove(created.Length - 1) : created;
    }
    #endregion ChangeSpreadSheetTable
    #region Helpers
    /// <summary>
    /// Uses the same algorithm as GetColumnLetter but is public and static, so it can be called
    /// without an instance.
    /// </summary>
    public static string ColumnToLetter(int column)
    {
        string letters = "";
        while (column >= 0)
        {
            letters = (char)((column % 26) + 65) + letters;
            column = (column / 26) - 1;
        }
        return letters;
    }

    private class IdOrderPair
    {
        public string Id { get; set; }
        public int OrderId { get; set; }
    }

    /// <summary>
    /// Expects "guid=order"; a pair with no '=' throws, an unknown id returns null, and text after
    /// a second '=' is ignored.
    /// </summary>
    private ExtendedQuestion FindExtendedQuestion(string pair) {
        string[] parts = pair.Split('=');
        Guid id = Guid.Parse(parts[0]);
        int orderId = Int32.Parse(parts[1]);

        var extendedQuestion = _context.ExtendedQuestions.FirstOrDefault(extQuestion => extQuestion.Id == id);
        if (extendedQuestion != null) {
            // This changes only the tracked entity, and the new OrderId is stored only when the
            // caller saves the context.
            extendedQuestion.OrderId = orderId;
        }
        return extendedQuestion;
    }

    /// <summary>
    /// Follows the same parsing, lookup and unsaved-update rules as FindExtendedQuestion, applied
    /// to answer options.
    /// </summary>
    private ExtendedAnswerOption FindExtendedAnswerOption(string pair) {
        string[] parts = pair.Split('=');
        Guid id = Guid.Parse(parts[0]);
        int orderId = Int32.Parse(parts[1]);

        var extendedAnswerOption = _context.ExtendedAnswerOptions.FirstOrDefault(extAnswerOption => extAnswerOption.Id == id);
        if (extendedAnswerOption != null) {
            extendedAnswerOption.OrderId = orderId;
        }
        return extendedAnswerOption;
    }
    #endregion HelperMethods

    /// <summary>
    /// Carries the current and maximum page and question positions together with the question and
    /// answer-option lists.
    /// </summary>
    public class LogicOptionsViewModel
    {
        public int currentPage { get; set; }
        public int maxPage { get; set; }

        public int currentOrderId { get; set; }

        public List<QuestionViewModel> questions { get; set; }

        public int maxQuestion { get; set; }

        public List<AnswerOptionViewModel> answerOptions { get; set; }
    }

    public class QuestionViewModel
    {
        public int OrderId { get; set; }
        public Guid Id { get; set; }

        public string Text { get; set; }
    }

    public partial class AnswerOptionViewModel
    {
        public int OrderId { get; set; }
    }
}
