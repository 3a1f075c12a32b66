namespace DordeNor.Documents
{
    internal struct DocumentViewItem
    {
        public document Document;
        public bool IsDefaultDocument;
    }
}
