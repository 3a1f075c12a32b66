using DordeNor.Documents;

namespace DordeNor.Documents
{
    public interface IDataPageRetriever
    {
        CacheObjectItem SupplyPageOfData(int lowerPageBoundary, int rowsPerPage);
        int RowCount { get; }
    }
}
