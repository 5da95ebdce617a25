using System.Collections.Generic;


namespace Zenmeza.QuestionnaireStudioPro.Models.SettingsViewModels
{

    /// <summary>
    /// One printed question. It is recursive through InnerQuestions, so a renderer must handle
    /// nesting and null lists. The A and B option arrays are used instead of AnswerOptionsTexts for
    /// questions that have two blocks.
    /// </summary>
    public class PrintableQuestionViewModel
    {

        #region Properties

        //текст вопроса
        public string QuestionText { get; set; }

        //порядковый номер
        public int OrderId { get; set; }

        //тип вопроса
        public string Type { get; set; }

        //тип поля ввода
        public string InputType { get; set; }

        //варианты ответа
        public string[] AnswerOptionsTexts { get; set; }

        //варианты ответа для блока А
        public string[] AnswerOptionsTextsA { get; set; }

        //варианты ответа для блока B
        public string[] AnswerOptionsTextsB { get; set; }

        //внутренние вопросы
        public List<PrintableQuestionViewModel> InnerQuestions { get; set; }

        #endregion

    }

}
