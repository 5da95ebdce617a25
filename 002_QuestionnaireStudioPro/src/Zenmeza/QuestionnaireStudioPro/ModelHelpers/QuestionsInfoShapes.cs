/*
 * Defines immutable holders that carry one question, or one row, column or option of it, to the
 * page. Each is a generic class whose member types the caller chooses, so an id can be a Guid in
 * one place and a string in another. C# does not infer a class's type arguments from a constructor
 * call, so each one is written out where the object is made. Values are set once, in parameter
 * order, and exposed through get-only properties whose names become the keys of the serialized
 * JSON. The ten question shapes all begin with Id, OrderId, Type and Text and all end with
 * AnswerId.
 */
namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    /// <summary>
    /// A row of a table question with its files. It is sent to the page as JSON.
    /// </summary>
    public class AnswerOption4<T1, T2, T3>
    {
        /// <summary>
        /// The arguments are stored in the order given, and the page reads them under these
        /// property names, so renaming a property changes the JSON key it receives.
        /// </summary>
        public AnswerOption4(T1 id, T2 text, T3 files)
        {
            Id = id;
            Text = text;
            Files = files;
        }

        /// <summary>
        /// The properties have no setters, so a built object cannot change; sending different
        /// values means making a new one.
        /// </summary>
        public T1 Id { get; }
        public T2 Text { get; }
        public T3 Files { get; }
    }

    /// <summary>
    /// A column of a table question. It is sent to the page as JSON.
    /// </summary>
    public class ShortAnswerOption<T1, T2>
    {
        /// <summary>
        /// The id here is named AnswerOptionId rather than Id, so a column serializes under a
        /// different key than the rows of AnswerOption4 and AnswerOption5.
        /// </summary>
        public ShortAnswerOption(T1 answerOptionId, T2 text)
        {
            AnswerOptionId = answerOptionId;
            Text = text;
        }

        public T1 AnswerOptionId { get; }
        public T2 Text { get; }
    }

    /// <summary>
    /// A row of a table question with its order and files. It is sent to the page as JSON.
    /// </summary>
    public class AnswerOption5<T1, T2, T3, T4>
    {
        /// <summary>
        /// This is AnswerOption4 with OrderId inserted between Text and Files, so the third
        /// argument is the order and a positional call written for AnswerOption4 does not carry
        /// over.
        /// </summary>
        public AnswerOption5(T1 id, T2 text, T3 orderId, T4 files)
        {
            Id = id;
            Text = text;
            OrderId = orderId;
            Files = files;
        }

        public T1 Id { get; }
        public T2 Text { get; }
        public T3 OrderId { get; }
        public T4 Files { get; }
    }

    /// <summary>
    /// A table question with its rows and columns. It is sent to the page as JSON.
    /// </summary>
    public class MatrixQuestion<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    {
        /// <summary>
        /// Columns and Rows take whatever collections the caller builds; they can hold, for
        /// instance, lists of ShortAnswerOption columns and AnswerOption4 or AnswerOption5 rows.
        /// AnswerId closes the list, as in every question shape.
        /// </summary>
        public MatrixQuestion(T1 id, T2 orderId, T3 type, T4 text, T5 files, T6 isAnswerRequired, T7 columns, T8 rows, T9 answerId)
        {
            Id = id;
            OrderId = orderId;
            Type = type;
            Text = text;
            Files = files;
            IsAnswerRequired = isAnswerRequired;
            Columns = columns;
            Rows = rows;
            AnswerId = answerId;
        }

        public T1 Id { get; }
        public T2 OrderId { get; }
        public T3 Type { get; }
        public T4 Text { get; }
        public T5 Files { get; }
        public T6 IsAnswerRequired { get; }
        public T7 Columns { get; }
        public T8 Rows { get; }
        public T9 AnswerId { get; }
    }

    /// <summary>
    /// An autocomplete question with its suggestions. It is sent to the page as JSON.
    /// </summary>
    public class ChoiceQuestion3<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>
    {
        /// <summary>
        /// AllowUserOption sits here between Files and IsAnswerRequired, whereas OptionQuestion
        /// takes it after its options. The two constructors therefore differ in argument order,
        /// which matters when values of the same type are passed by position.
        /// </summary>
        public ChoiceQuestion3(T1 id, T2 orderId, T3 type, T4 text, T5 files, T6 allowUserOption, T7 isAnswerRequired, T8 options, T9 answerValue, T10 answerId)
        {
            Id = id;
            OrderId = orderId;
            Type = type;
            Text = text;
            Files = files;
            AllowUserOption = allowUserOption;
            IsAnswerRequired = isAnswerRequired;
            Options = options;
            AnswerValue = answerValue;
            AnswerId = answerId;
        }

        public T1 Id { get; }
        public T2 OrderId { get; }
        public T3 Type { get; }
        public T4 Text { get; }
        public T5 Files { get; }
        public T6 AllowUserOption { get; }
        public T7 IsAnswerRequired { get; }
        public T8 Options { get; }
        public T9 AnswerValue { get; }
        public T10 AnswerId { get; }
    }

    /// <summary>
    /// A text input question. It is sent to the page as JSON.
    /// </summary>
    public class TextInputQuestion<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>
    {
        /// <summary>
        /// InputType and InputMask follow IsAnswerRequired, then From and To, then the stored
        /// answer and its id. When neighbouring arguments share a type, a swapped pair still
        /// compiles, so the order must be kept by hand.
        /// </summary>
        public TextInputQuestion(T1 id, T2 orderId, T3 type, T4 text, T5 files, T6 isAnswerRequired, T7 inputType, T8 inputMask, T9 from, T10 to, T11 answerValue, T12 answerId)
        {
            Id = id;
            OrderId = orderId;
            Type = type;
            Text = text;
            Files = files;
            IsAnswerRequired = isAnswerRequired;
            InputType = inputType;
            InputMask = inputMask;
            From = from;
            To = to;
            AnswerValue = answerValue;
            AnswerId = answerId;
        }

        public T1 Id { get; }
        public T2 OrderId { get; }
        public T3 Type { get; }
        public T4 Text { get; }
        public T5 Files { get; }
        public T6 IsAnswerRequired { get; }
        public T7 InputType { get; }
        public T8 InputMask { get; }
        public T9 From { get; }
        public T10 To { get; }
        public T11 AnswerValue { get; }
        public T12 AnswerId { get; }
    }

    /// <summary>
    /// An address (DaData) input question. It is sent to the page as JSON.
    /// </summary>
    public class DaDataQuestion2<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>
    {
        /// <summary>
        /// Takes the same twelve arguments in the same order as TextInputQuestion; only the seventh
        /// is named DaDataInputType, so that member alone serializes under a different key.
        /// </summary>
        public DaDataQuestion2(T1 id, T2 orderId, T3 type, T4 text, T5 files, T6 isAnswerRequired, T7 daDataInputType, T8 inputMask, T9 from, T10 to, T11 answerValue, T12 answerId)
        {
            Id = id;
            OrderId = orderId;
            Type = type;
            Text = text;
            Files = files;
            IsAnswerRequired = isAnswerRequired;
            DaDataInputType = daDataInputType;
            InputMask = inputMask;
            From = from;
            To = to;
            AnswerValue = answerValue;
            AnswerId = answerId;
        }

        public T1 Id { get; }
        public T2 OrderId { get; }
        public T3 Type { get; }
        public T4 Text { get; }
        public T5 Files { get; }
        public T6 IsAnswerRequired { get; }
        public T7 DaDataInputType { get; }
        public T8 InputMask { get; }
        public T9 From { get; }
        public T10 To { get; }
        public T11 AnswerValue { get; }
        public T12 AnswerId { get; }
    }

    /// <summary>
    /// A spreadsheet question with its grid. It is sent to the page as JSON.
    /// </summary>
    public class SpreadsheetAnswerRow<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15>
    {
        /// <summary>
        /// Carries fifteen values: the common question head, then the grid
        /// (SpreadsheetAnaliticsCells, the column and row counts and the cell values), then
        /// InputMask, From, To, the answer and its id.
        /// </summary>
        public SpreadsheetAnswerRow(T1 id, T2 orderId, T3 type, T4 text, T5 files, T6 isAnswerRequired, T7 spreadsheetAnaliticsCells, T8 spreadsheetColumnsCount, T9 spreadsheetRowsCount, T10 spreadsheetValues, T11 inputMask, T12 from, T13 to, T14 answerValue, T15 answerId)
        {
            Id = id;
            OrderId = orderId;
            Type = type;
            Text = text;
            Files = files;
            IsAnswerRequired = isAnswerRequired;
            SpreadsheetAnaliticsCells = spreadsheetAnaliticsCells;
            SpreadsheetColumnsCount = spreadsheetColumnsCount;
            SpreadsheetRowsCount = spreadsheetRowsCount;
            SpreadsheetValues = spreadsheetValues;
            InputMask = inputMask;
            From = from;
            To = to;
            AnswerValue = answerValue;
            AnswerId = answerId;
        }

        public T1 Id { get; }
        public T2 OrderId { get; }
        public T3 Type { get; }
        public T4 Text { get; }
        public T5 Files { get; }
        public T6 IsAnswerRequired { get; }
        public T7 SpreadsheetAnaliticsCells { get; }
        public T8 SpreadsheetColumnsCount { get; }
        public T9 SpreadsheetRowsCount { get; }
        public T10 SpreadsheetValues { get; }
        public T11 InputMask { get; }
        public T12 From { get; }
        public T13 To { get; }
        public T14 AnswerValue { get; }
        public T15 AnswerId { get; }
    }

    /// <summary>
    /// A date question with its limits. It is sent to the page as JSON.
    /// </summary>
    public class DateQuestion<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14>
    {
        /// <summary>
        /// Unlike the other question shapes, the fifth argument here is the required flag and the
        /// sixth is the files. Code copied from another shape must swap those two to match.
        /// </summary>
        public DateQuestion(T1 id, T2 orderId, T3 type, T4 text, T5 isAnswerRequired, T6 files, T7 inputType, T8 inputMask, T9 minDate, T10 maxDate, T11 minDateScale, T12 maxDateScale, T13 answerValue, T14 answerId)
        {
            Id = id;
            OrderId = orderId;
            Type = type;
            Text = text;
            IsAnswerRequired = isAnswerRequired;
            Files = files;
            InputType = inputType;
            InputMask = inputMask;
            MinDate = minDate;
            MaxDate = maxDate;
            MinDateScale = minDateScale;
            MaxDateScale = maxDateScale;
            AnswerValue = answerValue;
            AnswerId = answerId;
        }

        public T1 Id { get; }
        public T2 OrderId { get; }
        public T3 Type { get; }
        public T4 Text { get; }
        public T5 IsAnswerRequired { get; }
        public T6 Files { get; }
        public T7 InputType { get; }
        public T8 InputMask { get; }
        public T9 MinDate { get; }
        public T10 MaxDate { get; }
        public T11 MinDateScale { get; }
        public T12 MaxDateScale { get; }
        public T13 AnswerValue { get; }
        public T14 AnswerId { get; }
    }

    /// <summary>
    /// A choice question with its options. It is sent to the page as JSON.
    /// </summary>
    public class OptionQuestion<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11>
    {
        /// <summary>
        /// The options come before AllowUserOption, and the shape holds both the chosen
        /// AnswerOptionId and an AnswerValue, with AnswerId last of the eleven.
        /// </summary>
        public OptionQuestion(T1 id, T2 orderId, T3 type, T4 text, T5 files, T6 isAnswerRequired, T7 options, T8 allowUserOption, T9 answerOptionId, T10 answerValue, T11 answerId)
        {
            Id = id;
            OrderId = orderId;
            Type = type;
            Text = text;
            Files = files;
            IsAnswerRequired = isAnswerRequired;
            Options = options;
            AllowUserOption = allowUserOption;
            AnswerOptionId = answerOptionId;
            AnswerValue = answerValue;
            AnswerId = answerId;
        }

        public T1 Id { get; }
        public T2 OrderId { get; }
        public T3 Type { get; }
        public T4 Text { get; }
        public T5 Files { get; }
        public T6 IsAnswerRequired { get; }
        public T7 Options { get; }
        public T8 AllowUserOption { get; }
        public T9 AnswerOptionId { get; }
        public T10 AnswerValue { get; }
        public T11 AnswerId { get; }
    }

    /// <summary>
    /// An option's text and id. It is sent to the page as JSON.
    /// </summary>
    public class TextValuePair<T1, T2>
    {
        /// <summary>
        /// Text comes first and Value second, the reverse of the usual key-value order, so passing
        /// (id, text) by position would swap the two JSON members.
        /// </summary>
        public TextValuePair(T1 text, T2 value)
        {
            Text = text;
            Value = value;
        }

        public T1 Text { get; }
        public T2 Value { get; }
    }

    /// <summary>
    /// A scale question. It is sent to the page as JSON.
    /// </summary>
    public class RangeQuestion<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13>
    {
        /// <summary>
        /// ScaleMin, ScaleMax and ScaleStep come before their two captions. Nothing is checked, so
        /// a zero step or a minimum above the maximum reaches the page exactly as given.
        /// </summary>
        public RangeQuestion(T1 id, T2 orderId, T3 type, T4 text, T5 files, T6 isAnswerRequired, T7 scaleMin, T8 scaleMax, T9 scaleStep, T10 scaleMinText, T11 scaleMaxText, T12 answerValue, T13 answerId)
        {
            Id = id;
            OrderId = orderId;
            Type = type;
            Text = text;
            Files = files;
            IsAnswerRequired = isAnswerRequired;
            ScaleMin = scaleMin;
            ScaleMax = scaleMax;
            ScaleStep = scaleStep;
            ScaleMinText = scaleMinText;
            ScaleMaxText = scaleMaxText;
            AnswerValue = answerValue;
            AnswerId = answerId;
        }

        public T1 Id { get; }
        public T2 OrderId { get; }
        public T3 Type { get; }
        public T4 Text { get; }
        public T5 Files { get; }
        public T6 IsAnswerRequired { get; }
        public T7 ScaleMin { get; }
        public T8 ScaleMax { get; }
        public T9 ScaleStep { get; }
        public T10 ScaleMinText { get; }
        public T11 ScaleMaxText { get; }
        public T12 AnswerValue { get; }
        public T13 AnswerId { get; }
    }

    /// <summary>
    /// A two-slider scale question. It is sent to the page as JSON.
    /// </summary>
    public class SliderQuestion<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14>
    {
        /// <summary>
        /// Takes the RangeQuestion arguments in the same order and adds UserOwnAnswer between
        /// AnswerValue and AnswerId. The answer id is therefore the fourteenth argument here but
        /// the thirteenth in RangeQuestion.
        /// </summary>
        public SliderQuestion(T1 id, T2 orderId, T3 type, T4 text, T5 files, T6 isAnswerRequired, T7 scaleMin, T8 scaleMax, T9 scaleStep, T10 scaleMinText, T11 scaleMaxText, T12 answerValue, T13 userOwnAnswer, T14 answerId)
        {
            Id = id;
            OrderId = orderId;
            Type = type;
            Text = text;
            Files = files;
            IsAnswerRequired = isAnswerRequired;
            ScaleMin = scaleMin;
            ScaleMax = scaleMax;
            ScaleStep = scaleStep;
            ScaleMinText = scaleMinText;
            ScaleMaxText = scaleMaxText;
            AnswerValue = answerValue;
            UserOwnAnswer = userOwnAnswer;
            AnswerId = answerId;
        }

        public T1 Id { get; }
        public T2 OrderId { get; }
        public T3 Type { get; }
        public T4 Text { get; }
        public T5 Files { get; }
        public T6 IsAnswerRequired { get; }
        public T7 ScaleMin { get; }
        public T8 ScaleMax { get; }
        public T9 ScaleStep { get; }
        public T10 ScaleMinText { get; }
        public T11 ScaleMaxText { get; }
        public T12 AnswerValue { get; }
        public T13 UserOwnAnswer { get; }
        public T14 AnswerId { get; }
    }

    /// <summary>
    /// A rating question with the questionnaire's skin. It is sent to the page as JSON.
    /// </summary>
    public class SkinQuestion<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11>
    {
        /// <summary>
        /// Skin stands where the numeric scale bounds would be: after IsAnswerRequired come Skin
        /// and the two captions, then the answer and AnswerId, eleven arguments in all.
        /// </summary>
        public SkinQuestion(T1 id, T2 orderId, T3 type, T4 text, T5 files, T6 isAnswerRequired, T7 skin, T8 scaleMinText, T9 scaleMaxText, T10 answerValue, T11 answerId)
        {
            Id = id;
            OrderId = orderId;
            Type = type;
            Text = text;
            Files = files;
            IsAnswerRequired = isAnswerRequired;
            Skin = skin;
            ScaleMinText = scaleMinText;
            ScaleMaxText = scaleMaxText;
            AnswerValue = answerValue;
            AnswerId = answerId;
        }

        public T1 Id { get; }
        public T2 OrderId { get; }
        public T3 Type { get; }
        public T4 Text { get; }
        public T5 Files { get; }
        public T6 IsAnswerRequired { get; }
        public T7 Skin { get; }
        public T8 ScaleMinText { get; }
        public T9 ScaleMaxText { get; }
        public T10 AnswerValue { get; }
        public T11 AnswerId { get; }
    }
}
