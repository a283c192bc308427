/*
 * Queries an external search web service against one fixed index. It matches the search string as
 * a prefix in the text field and returns at most the first 200 hits. Query returns only the scored
 * documents, with folder GUID and text values. QueryEx returns the whole response, also asks for
 * the Id field, and includes match offsets.
 */
using System.Web;
using VaultExplorer.SearchService;

namespace VaultExplorer.Models
{
    public class SearchRepository : ISearchRepository
    {
        /// <summary>
        /// These index and field names are passed to the service unchanged, so they have to match
        /// the index schema on the service side exactly.
        /// </summary>
        private const string IndexName = @"VaultV1Ex2_02";
        private const string FolderGuidFieldName = @"FolderGUIDC623975962814A5FAAD7FA1CD85DA0DB";
        private const string TextFieldName = @"TextC623975962814A5FAAD7FA1CD85DA0DB";
        private const string IdFieldName = @"IdC623975962814A5FAAD7FA1CD85DA0DB";

        public ScoredDocument[] Query(string searchString)
        {
            var service = new SearchService.SearchService();
            // The trailing * makes the query a prefix match: "pump" becomes "pump*", and an empty
            // or null string becomes "*".
            var queryRequest = new QueryRequestClass
            {
                Query = string.Format("{0}*", searchString),
                FieldsToSearchIn = new[] { TextFieldName },
                FieldsToReturn = new[]
                {
                    new ReturnField
                    {
                        Name = FolderGuidFieldName,
                        ReturnPart=ReturnFieldPart.Value
                    },
                    new ReturnField {
                        Name = TextFieldName,ReturnPart = ReturnFieldPart.Value
                    }
                },
                Offset = 0,
                PageSize = 200,
                CatOnly = false
            };


            int resultsOut;
            // The total hit count comes back in resultsOut and is discarded; only the page of
            // documents is returned.
            var queryResult = service.Query(IndexName, queryRequest,out resultsOut);
            return queryResult;
        }


        public QueryResponseClass QueryEx(string searchString)
        {
            var service = new SearchService.SearchService();
            var queryRequest = new QueryRequestClass
            {
                Query = string.Format("{0}*", searchString),
                FieldsToSearchIn = new[] { TextFieldName },
                FieldsToReturn = new[]
                {
                    new ReturnField
                    {
                        // Unlike Query, every field here asks for ValueAndOffsets, so match
                        // positions come back along with the values.
                        Name = FolderGuidFieldName,
                        ReturnPart=ReturnFieldPart.ValueAndOffsets
                    },
                    new ReturnField {
                        Name = TextFieldName,ReturnPart = ReturnFieldPart.ValueAndOffsets
                    },
                    new ReturnField {
                        Name = IdFieldName, ReturnPart = ReturnFieldPart.ValueAndOffsets
                    }
                },
                Offset = 0,
                PageSize = 200,
                CatOnly = false
            };

            QueryResponseClass qr = service.QueryEx(IndexName, queryRequest);
            return qr;
        }
    }
}
