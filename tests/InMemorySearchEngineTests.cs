/*
 * Checks that a search counts only the given tenant's documents and matches tags by prefix.
 */
using Telbeto.SearchEngine.Abstraction.Model;
using System;
using System.Threading.Tasks;
using Xunit;

namespace Telbeto.SearchEngine.Abstraction.Tests
{
    public class InMemorySearchEngineTests
    {
        [Fact]
        public async Task SearchCountsMatchingTagsOfTenant()
        {
            var engine = new InMemorySearchEngine();
            var tenant = Guid.NewGuid();
            foreach (var tenantId in new[] { tenant, tenant, Guid.NewGuid() })
                await engine.InsertAsync(new CreateDocument { Tags = new[] { "red", "green" }, Type = "ball", TenantId = tenantId });
            // Only "red" starts with "re" while "green" holds it mid-word, and the third document
            // belongs to another tenant, so two of three documents count.
            var item = Assert.Single((await engine.SearchAsync("re", tenant)).Result);
            Assert.Equal(("red", "ball", 2L), (item.Tag, item.Type, item.Count));
        }
    }
}
