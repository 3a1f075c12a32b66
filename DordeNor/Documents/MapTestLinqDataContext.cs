namespace DordeNor.Documents
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// LINQ to SQL context over the document-flow database; its tables are the entity classes of this folder.
    /// </summary>
    public class MapTestLinqDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public MapTestLinqDataContext()
            : this(global::DordeNor.Properties.Settings.Default.testlinqConnectionString)
        {
        }

        public MapTestLinqDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public Table<document> document { get { return GetTable<document>(); } }

        public Table<person_document> person_documents { get { return GetTable<person_document>(); } }

        public Table<Alarm> Alarm { get { return GetTable<Alarm>(); } }

        public Table<parentDocumentLink> parentDocumentLink { get { return GetTable<parentDocumentLink>(); } }

        public Table<kindDocument> kindDocument { get { return GetTable<kindDocument>(); } }

        public Table<description> descriptions { get { return GetTable<description>(); } }

        public Table<person> persons { get { return GetTable<person>(); } }

        public Table<department> departments { get { return GetTable<department>(); } }

        public Table<person_department> person_departments { get { return GetTable<person_department>(); } }

        public Table<post> posts { get { return GetTable<post>(); } }

        public Table<person_post> person_posts { get { return GetTable<person_post>(); } }
    }
}
