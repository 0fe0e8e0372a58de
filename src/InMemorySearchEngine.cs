/*
 * Stores inserted documents in a concurrent bag; a search counts, per tag and type, the tenant's
 * documents holding a tag that starts with the term.
 */
using Telbeto.SearchEngine.Abstraction.Model;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;

namespace Telbeto.SearchEngine.Abstraction
{
    public class InMemorySearchEngine : ISearchEngine
    {
        private readonly ConcurrentBag<CreateDocument> documents = new ConcurrentBag<CreateDocument>();

        public Task InsertAsync(CreateDocument document)
        {
            documents.Add(document);
            return Task.CompletedTask;
        }

        public Task<SearchResponse> SearchAsync(string term, Guid tenantId) =>
            Task.FromResult(new SearchResponse
            {
                Result = documents
                    .Where(d => d.TenantId == tenantId)
                    .SelectMany(d => d.Tags.Distinct().Where(t => t.StartsWith(term)), (d, t) => new { Tag = t, d.Type })
                    .GroupBy(x => x, (k, g) => new AggregateItem { Tag = k.Tag, Type = k.Type, Count = g.Count() })
                    .ToArray()
            });
    }
}
