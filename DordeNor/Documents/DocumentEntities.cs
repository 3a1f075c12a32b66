#pragma warning disable 1591

namespace DordeNor.Documents
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.document")]
	public class document : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id_document;
		
		private string _number;
		
		private System.Nullable<System.DateTime> _date;
		
		private string _description;
		
		private string _enterprise;
		
		private bool _finished;
		
		private string _local_id;
		
		private int _id_kindDocument;
		
		private string _address;
		
		private EntitySet<person_document> _person_document;
		
		private EntitySet<Alarm> _Alarm;
		
		private EntitySet<parentDocumentLink> _parentDocumentLink;
		
		private EntitySet<parentDocumentLink> _parentDocumentLink1;
		
		private EntityRef<kindDocument> _kindDocument;

    public document()
		{
			this._person_document = new EntitySet<person_document>(new Action<person_document>(this.attach_person_document), new Action<person_document>(this.detach_person_document));
			this._Alarm = new EntitySet<Alarm>(new Action<Alarm>(this.attach_Alarm), new Action<Alarm>(this.detach_Alarm));
			this._parentDocumentLink = new EntitySet<parentDocumentLink>(new Action<parentDocumentLink>(this.attach_parentDocumentLink), new Action<parentDocumentLink>(this.detach_parentDocumentLink));
			this._parentDocumentLink1 = new EntitySet<parentDocumentLink>(new Action<parentDocumentLink>(this.attach_parentDocumentLink1), new Action<parentDocumentLink>(this.detach_parentDocumentLink1));
			this._kindDocument = default(EntityRef<kindDocument>);
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_document", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int id_document
        {
            get
            {
                return this._id_document;
            }
            set
            {
                if ((this._id_document != value))
                {
                    this.SendPropertyChanging();
                    this._id_document = value;
                    this.SendPropertyChanged("id_document");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_number", DbType="NVarChar(50)")]
        public string number
        {
            get
            {
                return this._number;
            }
            set
            {
                if ((this._number != value))
                {
                    this.SendPropertyChanging();
                    this._number = value;
                    this.SendPropertyChanged("number");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="DateTime")]
        public System.Nullable<System.DateTime> date
        {
            get
            {
                return this._date;
            }
            set
            {
                if ((this._date != value))
                {
                    this.SendPropertyChanging();
                    this._date = value;
                    this.SendPropertyChanged("date");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_description", DbType="NVarChar(MAX)")]
        public string description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.SendPropertyChanging();
                    this._description = value;
                    this.SendPropertyChanged("description");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_enterprise", DbType="NVarChar(MAX)")]
        public string enterprise
        {
            get
            {
                return this._enterprise;
            }
            set
            {
                if ((this._enterprise != value))
                {
                    this.SendPropertyChanging();
                    this._enterprise = value;
                    this.SendPropertyChanged("enterprise");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_finished", DbType="Bit NOT NULL")]
        public bool finished
        {
            get
            {
                return this._finished;
            }
            set
            {
                if ((this._finished != value))
                {
                    this.SendPropertyChanging();
                    this._finished = value;
                    this.SendPropertyChanged("finished");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_local_id", DbType="NVarChar(50)")]
        public string local_id
        {
            get
            {
                return this._local_id;
            }
            set
            {
                if ((this._local_id != value))
                {
                    this.SendPropertyChanging();
                    this._local_id = value;
                    this.SendPropertyChanged("local_id");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_kindDocument", DbType="Int NOT NULL")]
        public int id_kindDocument
        {
            get
            {
                return this._id_kindDocument;
            }
            set
            {
                if ((this._id_kindDocument != value))
                {
                    if (this._kindDocument.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._id_kindDocument = value;
                    this.SendPropertyChanged("id_kindDocument");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_address", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string address
        {
            get
            {
                return this._address;
            }
            set
            {
                if ((this._address != value))
                {
                    this.SendPropertyChanging();
                    this._address = value;
                    this.SendPropertyChanged("address");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="document_person_document", Storage="_person_document", ThisKey="id_document", OtherKey="id_document")]
        public EntitySet<person_document> person_document
        {
            get
            {
                return this._person_document;
            }
            set
            {
                this._person_document.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="document_Alarm", Storage="_Alarm", ThisKey="id_document", OtherKey="id_document")]
        public EntitySet<Alarm> Alarm
        {
            get
            {
                return this._Alarm;
            }
            set
            {
                this._Alarm.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="document_parentDocumentLink", Storage="_parentDocumentLink", ThisKey="id_document", OtherKey="id_child_document")]
        public EntitySet<parentDocumentLink> parentDocumentLink
        {
            get
            {
                return this._parentDocumentLink;
            }
            set
            {
                this._parentDocumentLink.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="document_parentDocumentLink1", Storage="_parentDocumentLink1", ThisKey="id_document", OtherKey="id_parent_document")]
        public EntitySet<parentDocumentLink> parentDocumentLink1
        {
            get
            {
                return this._parentDocumentLink1;
            }
            set
            {
                this._parentDocumentLink1.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="kindDocument_document", Storage="_kindDocument", ThisKey="id_kindDocument", OtherKey="id", IsForeignKey=true)]
        public kindDocument kindDocument
        {
            get
            {
                return this._kindDocument.Entity;
            }
            set
            {
                kindDocument previousValue = this._kindDocument.Entity;
                if (((previousValue != value) 
                            || (this._kindDocument.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._kindDocument.Entity = null;
                        previousValue.document.Remove(this);
                    }
                    this._kindDocument.Entity = value;
                    if ((value != null))
                    {
                        value.document.Add(this);
                        this._id_kindDocument = value.id;
                    }
                    else
                    {
                        this._id_kindDocument = default(int);
                    }
                    this.SendPropertyChanged("kindDocument");
                }
            }
        }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

        protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_person_document(person_document entity)
		{
			this.SendPropertyChanging();
			entity.document = this;
		}

		private void detach_person_document(person_document entity)
		{
			this.SendPropertyChanging();
			entity.document = null;
		}

		private void attach_Alarm(Alarm entity)
		{
			this.SendPropertyChanging();
			entity.document = this;
		}

		private void detach_Alarm(Alarm entity)
		{
			this.SendPropertyChanging();
			entity.document = null;
		}

		private void attach_parentDocumentLink(parentDocumentLink entity)
		{
			this.SendPropertyChanging();
			entity.document = this;
		}

		private void detach_parentDocumentLink(parentDocumentLink entity)
		{
			this.SendPropertyChanging();
			entity.document = null;
		}

		private void attach_parentDocumentLink1(parentDocumentLink entity)
		{
			this.SendPropertyChanging();
			entity.document1 = this;
		}

		private void detach_parentDocumentLink1(parentDocumentLink entity)
		{
			this.SendPropertyChanging();
			entity.document1 = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.parentDocumentLink")]
	public class parentDocumentLink : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _id_child_document;
		
		private int _id_parent_document;
		
		private EntityRef<document> _document;
		
		private EntityRef<document> _document1;

    public parentDocumentLink()
		{
			this._document = default(EntityRef<document>);
			this._document1 = default(EntityRef<document>);
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.SendPropertyChanging();
                    this._id = value;
                    this.SendPropertyChanged("id");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_child_document", DbType="Int NOT NULL")]
        public int id_child_document
        {
            get
            {
                return this._id_child_document;
            }
            set
            {
                if ((this._id_child_document != value))
                {
                    if (this._document.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._id_child_document = value;
                    this.SendPropertyChanged("id_child_document");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_parent_document", DbType="Int NOT NULL")]
        public int id_parent_document
        {
            get
            {
                return this._id_parent_document;
            }
            set
            {
                if ((this._id_parent_document != value))
                {
                    if (this._document1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._id_parent_document = value;
                    this.SendPropertyChanged("id_parent_document");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="document_parentDocumentLink", Storage="_document", ThisKey="id_child_document", OtherKey="id_document", IsForeignKey=true)]
        public document document
        {
            get
            {
                return this._document.Entity;
            }
            set
            {
                document previousValue = this._document.Entity;
                if (((previousValue != value) 
                            || (this._document.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._document.Entity = null;
                        previousValue.parentDocumentLink.Remove(this);
                    }
                    this._document.Entity = value;
                    if ((value != null))
                    {
                        value.parentDocumentLink.Add(this);
                        this._id_child_document = value.id_document;
                    }
                    else
                    {
                        this._id_child_document = default(int);
                    }
                    this.SendPropertyChanged("document");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="document_parentDocumentLink1", Storage="_document1", ThisKey="id_parent_document", OtherKey="id_document", IsForeignKey=true)]
        public document document1
        {
            get
            {
                return this._document1.Entity;
            }
            set
            {
                document previousValue = this._document1.Entity;
                if (((previousValue != value) 
                            || (this._document1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._document1.Entity = null;
                        previousValue.parentDocumentLink1.Remove(this);
                    }
                    this._document1.Entity = value;
                    if ((value != null))
                    {
                        value.parentDocumentLink1.Add(this);
                        this._id_parent_document = value.id_document;
                    }
                    else
                    {
                        this._id_parent_document = default(int);
                    }
                    this.SendPropertyChanged("document1");
                }
            }
        }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

        protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
