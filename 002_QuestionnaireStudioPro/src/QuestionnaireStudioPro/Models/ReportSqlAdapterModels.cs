namespace QuestionnaireStudioPro.Models
{
    /// <summary>
    /// A query a dashboard sends to the report data adapter: the kind of database ("MS SQL" or
    /// "PostgreSql"), the SQL text and the values of its @parameters.
    /// </summary>
    public class CommandJson
    {
        public string Database { get; set; }

        public string QueryString { get; set; }

        public ParameterJson[] Parameters { get; set; }

        /// <summary>
        /// Not read: parameter values go to the command as parameters, never into the SQL text.
        /// </summary>
        public bool EscapeQueryParameters { get; set; }
    }

    /// <summary>
    /// One @parameter of an adapter query; its value goes to the command as a parameter.
    /// </summary>
    public class ParameterJson
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public string TypeGroup { get; set; }
    }

    /// <summary>
    /// The answer of the report data adapter: the column names, their .NET type names and the rows
    /// as text, or Success false with the reason in Notice.
    /// </summary>
    public class Result
    {
        public bool Success { get; set; } = true;

        public string Notice { get; set; }

        public string[] Columns { get; set; }

        public string[] Types { get; set; }

        public string[][] Rows { get; set; }
    }
}
