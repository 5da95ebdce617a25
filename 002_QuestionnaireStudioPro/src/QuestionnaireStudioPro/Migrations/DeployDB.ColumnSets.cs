// The column sets of DeployDB's tables: each one stands for the anonymous type that a CreateTable
// call's columns lambda returns, one type parameter per column; the columns that the keys name are
// its properties.
namespace QuestionnaireStudioPro.Migrations
{
    public partial class DeployDB
    {
        /// <summary>
        /// Thirteen type parameters, so thirteen columns, and Id is the only one a key names.
        /// </summary>
        private sealed class NewsArticle<TId, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13>
        {
            public TId Id { get; }
        }

        /// <summary>
        /// Two columns, keyed on Id.
        /// </summary>
        private sealed class IdNamePair<TId, T2>
        {
            public TId Id { get; }
        }

        /// <summary>
        /// Seven columns, keyed on Id.
        /// </summary>
        private sealed class PageRecord<TId, T2, T3, T4, T5, T6, T7>
        {
            public TId Id { get; }
        }

        /// <summary>
        /// Six columns; besides Id it names RecordId and ExtendedQuestionId, the same pair that
        /// RecordKey carries.
        /// </summary>
        private sealed class RecordAnswer<TId, TRecordId, TExtendedQuestionId, T4, T5, T6>
        {
            public TId Id { get; }
            public TRecordId RecordId { get; }
            public TExtendedQuestionId ExtendedQuestionId { get; }
        }

        /// <summary>
        /// Unlike the other sets, it has a constructor that sets both properties, so an instance
        /// can hold an actual pair of values. Its two type parameters correspond to RecordAnswer's
        /// RecordId and ExtendedQuestionId columns.
        /// </summary>
        private sealed class RecordKey<TRecordId, TExtendedQuestionId>
        {
            public RecordKey(TRecordId recordId, TExtendedQuestionId extendedQuestionId)
            {
                RecordId = recordId;
                ExtendedQuestionId = extendedQuestionId;
            }

            public TRecordId RecordId { get; }
            public TExtendedQuestionId ExtendedQuestionId { get; }
        }

        /// <summary>
        /// Twelve columns, keyed on Id.
        /// </summary>
        private sealed class MessageRecord<TId, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>
        {
            public TId Id { get; }
        }

        /// <summary>
        /// Four columns; RoleId is named besides Id.
        /// </summary>
        private sealed class RoleClaimRecord<TId, TRoleId, T3, T4>
        {
            public TId Id { get; }
            public TRoleId RoleId { get; }
        }

        /// <summary>
        /// Four columns; besides Id, CountryId is named. City2 below has the same shape with
        /// RegionId in its place.
        /// </summary>
        private sealed class CityRow<TId, TCountryId, T3, T4>
        {
            public TId Id { get; }
            public TCountryId CountryId { get; }
        }

        /// <summary>
        /// Two columns, both named and no Id, so the pair of ids itself is what identifies a row.
        /// </summary>
        private sealed class NewsCategoryLink<TNewsId, TNewsCategoryId>
        {
            public TNewsId NewsId { get; }
            public TNewsCategoryId NewsCategoryId { get; }
        }

        /// <summary>
        /// Nine columns; QuestionnaireId is named besides Id. ColumnBuilders and
        /// QuestionnaireMessage also name these two, with seventeen and five columns.
        /// </summary>
        private sealed class QuestionnaireItem<TId, TQuestionnaireId, T3, T4, T5, T6, T7, T8, T9>
        {
            public TId Id { get; }
            public TQuestionnaireId QuestionnaireId { get; }
        }

        private sealed class ColumnBuilders<TId, TQuestionnaireId, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17>
        {
            public TId Id { get; }
            public TQuestionnaireId QuestionnaireId { get; }
        }

        private sealed class QuestionnaireMessage<TId, TQuestionnaireId, T3, T4, T5>
        {
            public TId Id { get; }
            public TQuestionnaireId QuestionnaireId { get; }
        }

        private sealed class City2<TId, TRegionId, T3, T4>
        {
            public TId Id { get; }
            public TRegionId RegionId { get; }
        }

        /// <summary>
        /// Eight columns; ParentQuestionId, besides Id, names another row of the same table.
        /// </summary>
        private sealed class Question2<TId, TParentQuestionId, T3, T4, T5, T6, T7, T8>
        {
            public TId Id { get; }
            public TParentQuestionId ParentQuestionId { get; }
        }
    }
}
