/*
 * Describes how a primary data source is joined to related sources, and ReportTemplate keeps one
 * of these as Joins. Each JoinRelation names a related source and a join type. Its
 * SearchConditions each pair a primary-source column with a related-source column.
 */
using System.Collections.Generic;

namespace GARMEVIO.CustomReports.Contracts {
    public class DataSourceJoin {
        public enum JoinType {
            Inner,
            LeftOuter,
            RightOuter
        }
        
        public enum SearchConditionOperator {
            None,
            And,
            Or,
            Not
        }
        
        public enum PredicateOperator {
            Equals,
            NotEquals,
            Greater,
            GreaterOrEquals,
            Less,
            LessOrEqual
        }

        public class SearchCondition {
            public string PrimaryDataSourceColumnName { get; set; }
            public string RelatedDataSourceColumnName { get; set; }
            /// <summary>
            /// Operator is a logical connective (None, And, Or, Not) on the condition.
            /// PredicateOperator is the comparison applied between the two named columns.
            /// </summary>
            public SearchConditionOperator Operator { get; set; }
            public PredicateOperator PredicateOperator { get; set; }
        }

        public class JoinRelation {
            public JoinType JoinType { get; set; }
            public string RelatedDataSource { get; set; }
            public List<SearchCondition> SearchConditions { get; set; }
        }

        public string PrimaryDataSource { get; set; }
        public List<JoinRelation> Relations { get; set; }
    }
}
