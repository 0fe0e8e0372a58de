/*
 * Carries one document's tags, type, target index name and tenant identifier for insertion.
 */
using System;

namespace Telbeto.SearchEngine.Abstraction.Model
{
    public class CreateDocument
    {
        public string[] Tags { get; set; }
        public string Type { get; set; }
        public string IndexName { get; set; }
        public Guid TenantId { get; set; }
    }
}
