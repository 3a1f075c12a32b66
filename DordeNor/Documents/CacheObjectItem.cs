namespace DordeNor.Documents
{
    /// <summary>
    /// Страница данных, которую отдает IDataPageRetriever
    /// </summary>
    public class CacheObjectItem
    {
    }
}
