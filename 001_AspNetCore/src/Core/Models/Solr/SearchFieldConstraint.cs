namespace Catfish.Core.Models.Solr
{
    public class SearchFieldConstraint
    {
        public enum eScope
        {
            Title,
            AllFieldText
        }
    }
}
