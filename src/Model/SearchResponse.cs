/*
 * Holds a search result as an array of items, each pairing a tag and type with a count.
 */
using System;

namespace Telbeto.SearchEngine.Abstraction.Model
{
    public class SearchResponse
    {
        public AggregateItem[] Result { get; set; }
    }
    public class AggregateItem
    {
        public string Tag { get; set; }
        public string Type { get; set; }
        public long Count { get; set; }
    }

}
