namespace DordeNor.Documents
{
    public struct ReportParams
    {
        public string name;
        public int value;
    }
}
