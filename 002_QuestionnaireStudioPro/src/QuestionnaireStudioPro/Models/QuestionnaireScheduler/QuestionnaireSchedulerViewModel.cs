/*
 * Holds a questionnaire id with an interval count and a Quartz IntervalUnit; nothing here rejects
 * a zero or negative Interval.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Models;
using Quartz;

namespace QuestionnaireStudioPro.Models.QuestionnaireScheduler
    {
        public class  QuestionnaireSchedulerViewModel
        {
            public Guid QuestionnaireId { get; set; }
            public int Interval { get; set; }
            public IntervalUnit IntervalUnit { get; set; }
        }
    }
