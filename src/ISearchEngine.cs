/*
 * Declares an asynchronous contract for inserting documents and searching them by term within one
 * tenant.
 */
using Telbeto.SearchEngine.Abstraction.Model;
using System;
using System.Threading.Tasks;

namespace Telbeto.SearchEngine.Abstraction
{
    public interface ISearchEngine
    {
        Task InsertAsync(CreateDocument document);
        Task<SearchResponse> SearchAsync(string term, Guid tenantId);
    }
}
