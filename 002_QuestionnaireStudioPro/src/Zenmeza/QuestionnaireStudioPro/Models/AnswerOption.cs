/*
 * Models one answer choice of a question: its text, correctness, weight, order, feedback messages,
 * optional jump target and attached files. StripJs cleans the free-text fields in place. Copy
 * builds an unsaved duplicate for another question and clones its files through
 * AnswerOptionFile.Copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using QuestionnaireStudioPro.Infrastructure.Extensions;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class AnswerOption : IStripJs
    {
        public Guid Id { get; set; }

        public Guid QuestionId { get; set; }
        
        public virtual Question Question { get; set; }

        public string Text { get; set; }

        public bool IsTrueAnswer { get; set; }

        public string TextA { get; set; }

        public string TextB { get; set; }

        public string PublicBId { get; set; }
        
        public int Weight { get; set; }

        public int OrderId { get; set; }

        public string Message { get; set; }

        public string TableWrongMessage { get; set; }
        /// <summary>
        /// The question the passing goes on to when this option is chosen.
        /// </summary>
        public Guid? NextQuestionId { get; set; }
        [ForeignKey(nameof(NextQuestionId))]
        public virtual Question NextQuestion { get; set; }
        
        public virtual List<AnswerOptionFile> AnswerOptionFiles { get; set; }

        /// <summary>
        /// Only Text, Message and TableWrongMessage go through the StripJs extension; TextA, TextB
        /// and PublicBId are left as they are.
        /// </summary>
        public void StripJs()
        {
            Text = Text.StripJs();
            Message = Message.StripJs();
            TableWrongMessage = TableWrongMessage.StripJs();
        }

        public AnswerOption Copy(Guid newQuestionId)
        {
            // The copy gets an empty Id and the given QuestionId. NextQuestionId and the
            // navigation properties are not copied, so the duplicate has no jump target. A
            // non-empty PublicBId is replaced with a fresh Guid string, so it never repeats the
            // source's, and an empty one becomes null. A null file list stays null.
            var copiedAnswerOption = new AnswerOption
            {
                Id = Guid.Empty,
                QuestionId = newQuestionId,
                Text = Text,
                IsTrueAnswer = IsTrueAnswer,
                TextA =  TextA,
                TextB = TextB,
                PublicBId = !string.IsNullOrEmpty(PublicBId) ? Guid.NewGuid().ToString() : null,
                Weight = Weight,
                OrderId = OrderId,
                Message = Message,
                TableWrongMessage = TableWrongMessage,
                AnswerOptionFiles = AnswerOptionFiles?.Select(file => file.Copy()).ToList()
            };

            return copiedAnswerOption;
        }
    }
}
