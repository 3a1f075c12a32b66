namespace DordeNor.Documents
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.description")]
	public class description : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _id_description;
		
		private string _description1;
		
		private EntitySet<person_document> _person_documents;
		
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public description()
		{
			this._person_documents = new EntitySet<person_document>(new Action<person_document>(this.attach_person_documents), new Action<person_document>(this.detach_person_documents));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_description", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id_description
		{
			get
			{
				return this._id_description;
			}
			set
			{
				if ((this._id_description != value))
				{
					this.SendPropertyChanging();
					this._id_description = value;
					this.SendPropertyChanged("id_description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="description", Storage="_description1", DbType="NVarChar(MAX)")]
		public string description1
		{
			get
			{
				return this._description1;
			}
			set
			{
				if ((this._description1 != value))
				{
					this.SendPropertyChanging();
					this._description1 = value;
					this.SendPropertyChanged("description1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="description_person_document", Storage="_person_documents", ThisKey="id_description", OtherKey="id_description")]
		public EntitySet<person_document> person_documents
		{
			get
			{
				return this._person_documents;
			}
			set
			{
				this._person_documents.Assign(value);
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
		
		private void attach_person_documents(person_document entity)
		{
			this.SendPropertyChanging();
			entity.description1 = this;
		}
		
		private void detach_person_documents(person_document entity)
		{
			this.SendPropertyChanging();
			entity.description1 = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.person_document")]
	public class person_document : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _id_operation;
		
		private int _id_person;
		
		private int _id_document;
		
		private System.DateTime _datetime;
		
		private string _description;
		
		private System.Nullable<int> _id_description;
		
		private EntityRef<description> _description1;
		
		private EntityRef<person> _person;
		
		private EntityRef<document> _document;
		
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public person_document()
		{
			this._description1 = default(EntityRef<description>);
			this._person = default(EntityRef<person>);
			this._document = default(EntityRef<document>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_operation", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id_operation
		{
			get
			{
				return this._id_operation;
			}
			set
			{
				if ((this._id_operation != value))
				{
					this.SendPropertyChanging();
					this._id_operation = value;
					this.SendPropertyChanged("id_operation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_person", DbType="Int NOT NULL")]
		public int id_person
		{
			get
			{
				return this._id_person;
			}
			set
			{
				if ((this._id_person != value))
				{
					if (this._person.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_person = value;
					this.SendPropertyChanged("id_person");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_document", DbType="Int NOT NULL")]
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
					if (this._document.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_document = value;
					this.SendPropertyChanged("id_document");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_datetime", DbType="DateTime NOT NULL")]
		public System.DateTime datetime
		{
			get
			{
				return this._datetime;
			}
			set
			{
				if ((this._datetime != value))
				{
					this.SendPropertyChanging();
					this._datetime = value;
					this.SendPropertyChanged("datetime");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_description", DbType="Int")]
		public System.Nullable<int> id_description
		{
			get
			{
				return this._id_description;
			}
			set
			{
				if ((this._id_description != value))
				{
					if (this._description1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_description = value;
					this.SendPropertyChanged("id_description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="description_person_document", Storage="_description1", ThisKey="id_description", OtherKey="id_description", IsForeignKey=true)]
		public description description1
		{
			get
			{
				return this._description1.Entity;
			}
			set
			{
				description previousValue = this._description1.Entity;
				if (((previousValue != value) 
							|| (this._description1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._description1.Entity = null;
						previousValue.person_documents.Remove(this);
					}
					this._description1.Entity = value;
					if ((value != null))
					{
						value.person_documents.Add(this);
						this._id_description = value.id_description;
					}
					else
					{
						this._id_description = default(Nullable<int>);
					}
					this.SendPropertyChanged("description1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="person_person_document", Storage="_person", ThisKey="id_person", OtherKey="id_person", IsForeignKey=true)]
		public person person
		{
			get
			{
				return this._person.Entity;
			}
			set
			{
				person previousValue = this._person.Entity;
				if (((previousValue != value) 
							|| (this._person.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._person.Entity = null;
						previousValue.person_documents.Remove(this);
					}
					this._person.Entity = value;
					if ((value != null))
					{
						value.person_documents.Add(this);
						this._id_person = value.id_person;
					}
					else
					{
						this._id_person = default(int);
					}
					this.SendPropertyChanged("person");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="document_person_document", Storage="_document", ThisKey="id_document", OtherKey="id_document", IsForeignKey=true)]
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
						previousValue.person_document.Remove(this);
					}
					this._document.Entity = value;
					if ((value != null))
					{
						value.person_document.Add(this);
						this._id_document = value.id_document;
					}
					else
					{
						this._id_document = default(int);
					}
					this.SendPropertyChanged("document");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.kindDocument")]
	public class kindDocument : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _id;
		
		private string _kind_document;
		
		private EntitySet<document> _document;
		
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public kindDocument()
		{
			this._document = new EntitySet<document>(new Action<document>(this.attach_document), new Action<document>(this.detach_document));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kind_document", DbType="NVarChar(MAX)")]
		public string kind_document
		{
			get
			{
				return this._kind_document;
			}
			set
			{
				if ((this._kind_document != value))
				{
					this.SendPropertyChanging();
					this._kind_document = value;
					this.SendPropertyChanged("kind_document");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="kindDocument_document", Storage="_document", ThisKey="id", OtherKey="id_kindDocument")]
		public EntitySet<document> document
		{
			get
			{
				return this._document;
			}
			set
			{
				this._document.Assign(value);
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
		
		private void attach_document(document entity)
		{
			this.SendPropertyChanging();
			entity.kindDocument = this;
		}
		
		private void detach_document(document entity)
		{
			this.SendPropertyChanging();
			entity.kindDocument = null;
		}
		
    public override string ToString()
    {
      return kind_document;
    }
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Alarm")]
	public class Alarm : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _id_alarm;
		
		private int _id_person;
		
		private int _id_document;
		
		private System.DateTime _timemark;
		
		private bool _active;
		
		private EntityRef<person> _person;
		
		private EntityRef<document> _document;
		
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public Alarm()
		{
			this._person = default(EntityRef<person>);
			this._document = default(EntityRef<document>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_alarm", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id_alarm
		{
			get
			{
				return this._id_alarm;
			}
			set
			{
				if ((this._id_alarm != value))
				{
					this.SendPropertyChanging();
					this._id_alarm = value;
					this.SendPropertyChanged("id_alarm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_person", DbType="Int NOT NULL")]
		public int id_person
		{
			get
			{
				return this._id_person;
			}
			set
			{
				if ((this._id_person != value))
				{
					if (this._person.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_person = value;
					this.SendPropertyChanged("id_person");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_document", DbType="Int NOT NULL")]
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
					if (this._document.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_document = value;
					this.SendPropertyChanged("id_document");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_timemark", DbType="DateTime NOT NULL")]
		public System.DateTime timemark
		{
			get
			{
				return this._timemark;
			}
			set
			{
				if ((this._timemark != value))
				{
					this.SendPropertyChanging();
					this._timemark = value;
					this.SendPropertyChanged("timemark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_active", DbType="Bit NOT NULL")]
		public bool active
		{
			get
			{
				return this._active;
			}
			set
			{
				if ((this._active != value))
				{
					this.SendPropertyChanging();
					this._active = value;
					this.SendPropertyChanged("active");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="person_Alarm", Storage="_person", ThisKey="id_person", OtherKey="id_person", IsForeignKey=true)]
		public person person
		{
			get
			{
				return this._person.Entity;
			}
			set
			{
				person previousValue = this._person.Entity;
				if (((previousValue != value) 
							|| (this._person.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._person.Entity = null;
						previousValue.Alarm.Remove(this);
					}
					this._person.Entity = value;
					if ((value != null))
					{
						value.Alarm.Add(this);
						this._id_person = value.id_person;
					}
					else
					{
						this._id_person = default(int);
					}
					this.SendPropertyChanged("person");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="document_Alarm", Storage="_document", ThisKey="id_document", OtherKey="id_document", IsForeignKey=true)]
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
						previousValue.Alarm.Remove(this);
					}
					this._document.Entity = value;
					if ((value != null))
					{
						value.Alarm.Add(this);
						this._id_document = value.id_document;
					}
					else
					{
						this._id_document = default(int);
					}
					this.SendPropertyChanged("document");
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
