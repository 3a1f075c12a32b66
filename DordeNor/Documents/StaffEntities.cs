/*
 * Maps five SQL tables for LINQ to SQL: departments, persons and posts, plus person_department and
 * person_post rows that each link one person to one department or one post with a date. Parent
 * classes hold EntitySet collections of link rows, and each link row holds EntityRef references
 * back to its parents together with the raw foreign key ints. The collection callbacks and the
 * reference setters call each other, so adding a row on either side updates the other side and
 * copies the parent's key into the row. Every setter raises PropertyChanging before it writes and
 * PropertyChanged after, which lets a DataContext track edits to these objects.
 */
namespace DordeNor.Documents
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    /// <summary>
    /// Department row whose id comes from the database; its person_departments set holds the link
    /// rows whose id_department matches, and the attach and detach callbacks keep each row's
    /// department reference in step with that set.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.department")]
    public class department : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared, nameless args instance serves every PropertyChanging raise, because that
        /// event only signals that a change is coming and never names the property; each class
        /// below repeats this pattern.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id_department;
        
        private string _name;
        
        private EntitySet<person_department> _person_departments;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public department()
        {
            // The set is built with this object's attach and detach callbacks, so any Add, Remove
            // or Assign on it also sets or clears the row's department reference; without them a
            // row added here would keep its old department and id_department.
            this._person_departments = new EntitySet<person_department>(new Action<person_department>(this.attach_person_departments), new Action<person_department>(this.detach_person_departments));
        }
        
        /// <summary>
        /// Identity key: IsDbGenerated means the insert supplies the value, and AutoSync.OnInsert
        /// reads it back into this property after the insert, so a new department reads 0 until it
        /// has been submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_department", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int id_department
        {
            get
            {
                return this._id_department;
            }
            set
            {
                // The equality guard stops reassignment of the same value from raising events or
                // marking the object as changed; every scalar setter below uses the same guard.
                if ((this._id_department != value))
                {
                    // Changing is raised before the field is written so that a listener, such as
                    // the change tracker, can still see the old value.
                    this.SendPropertyChanging();
                    this._id_department = value;
                    this.SendPropertyChanged("id_department");
                }
            }
        }
        
        /// <summary>
        /// The 50-character limit exists only in the column type; the setter accepts any length,
        /// and null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(50)")]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.SendPropertyChanging();
                    this._name = value;
                    this.SendPropertyChanged("name");
                }
            }
        }
        
        /// <summary>
        /// One-to-many side of department_person_department: the rows of dbo.person_department
        /// whose id_department equals this object's id_department.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="department_person_department", Storage="_person_departments", ThisKey="id_department", OtherKey="id_department")]
        public EntitySet<person_department> person_departments
        {
            get
            {
                return this._person_departments;
            }
            set
            {
                // Assign replaces the set's contents rather than the set object, so the attach and
                // detach callbacks stay in place and run for the rows that are added or dropped.
                this._person_departments.Assign(value);
            }
        }
        
        /// <summary>
        /// Both notification helpers are protected virtual, so a subclass can override them; here
        /// they only raise the event when someone has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new args object is created on each call because it carries the property name, unlike
        /// the shared changing args.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Runs when a row is added to the set: pointing the row's department at this object makes
        /// that setter copy id_department into the row. For example, adding a row to a department
        /// whose id is 7 leaves that row's id_department at 7.
        /// </summary>
        private void attach_person_departments(person_department entity)
        {
            this.SendPropertyChanging();
            entity.department = this;
        }
        
        /// <summary>
        /// Runs when a row is removed from the set; clearing the reference makes the row's setter
        /// reset its id_department to 0.
        /// </summary>
        private void detach_person_departments(person_department entity)
        {
            this.SendPropertyChanging();
            entity.department = null;
        }
    }
    
    /// <summary>
    /// Link row tying one person to one department with a date; id_departmentperson is its own
    /// identity key, and id_department and id_person are foreign key columns that the department
    /// and person references keep filled.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.person_department")]
    public class person_department : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id_department;
        
        private int _id_person;

        private DateTime _date;

        private int _id_departmentperson;

        private EntityRef<department> _department;
        
        private EntityRef<person> _person;
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Both references start empty and unloaded, so HasLoadedOrAssignedValue is false until a
        /// parent is assigned or loaded; until then the raw id setters are allowed to run.
        /// </summary>
        public person_department()
        {
            this._department = default(EntityRef<department>);
            this._person = default(EntityRef<person>);
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_department", DbType="Int NOT NULL")]
        public int id_department
        {
            get
            {
                return this._id_department;
            }
            set
            {
                if ((this._id_department != value))
                {
                    // Once a department object is loaded or assigned, the raw key can no longer be
                    // set directly, because it would then disagree with that object; assign the
                    // department property instead, which rewrites this key itself.
                    if (this._department.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._id_department = value;
                    this.SendPropertyChanged("id_department");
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
                    // Same rule as id_department, tied to the person reference: once a person is
                    // loaded or assigned, change the person instead of this key.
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
        
        /// <summary>
        /// The date has no default in code: a new object holds default(DateTime) until a value is
        /// assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="DateTime NOT NULL")]
        public System.DateTime date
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
        
        /// <summary>
        /// Own identity key, filled in by the database on insert and read back through
        /// AutoSync.OnInsert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_departmentperson", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int id_departmentperson
        {
            get
            {
                return this._id_departmentperson;
            }
            set
            {
                if ((this._id_departmentperson != value))
                {
                    this.SendPropertyChanging();
                    this._id_departmentperson = value;
                    this.SendPropertyChanged("id_departmentperson");
                }
            }
        }
        
        /// <summary>
        /// Foreign key side of department_person_department: id_department here points at
        /// department.id_department.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="department_person_department", Storage="_department", ThisKey="id_department", OtherKey="id_department", IsForeignKey=true)]
        public department department
        {
            get
            {
                return this._department.Entity;
            }
            set
            {
                department previousValue = this._department.Entity;
                // The body runs when the value differs, or when the reference has never been
                // loaded or assigned, so even a first assignment of null goes through and marks
                // the reference as assigned.
                if (((previousValue != value) 
                            || (this._department.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this row is removed from the old
                        // parent's set, so the detach callback's assignment of null finds null
                        // already in place and the setter does nothing on that pass.
                        this._department.Entity = null;
                        previousValue.person_departments.Remove(this);
                    }
                    this._department.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's set runs its attach callback, which assigns
                        // this property again; that call finds the same department already
                        // assigned and does nothing, which ends the round trip.
                        value.person_departments.Add(this);
                        // The key is written to the field rather than through id_department, which
                        // would throw now that the reference is assigned, so only a department
                        // change is announced. If the department has not been inserted yet, the
                        // value copied here is 0.
                        this._id_department = value.id_department;
                    }
                    else
                    {
                        // With no department, the key falls back to 0.
                        this._id_department = default(int);
                    }
                    this.SendPropertyChanged("department");
                }
            }
        }
        
        /// <summary>
        /// Person side of the link, following the same steps as department above but using
        /// person.person_departments and id_person; for example, assigning a person whose id_person
        /// is 12 sets this row's id_person to 12.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="person_person_department", Storage="_person", ThisKey="id_person", OtherKey="id_person", IsForeignKey=true)]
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
                    // Changing is raised once for the whole swap, before the old person loses this
                    // row and the new one gains it.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._person.Entity = null;
                        previousValue.person_departments.Remove(this);
                    }
                    this._person.Entity = value;
                    if ((value != null))
                    {
                        value.person_departments.Add(this);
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
    
    /// <summary>
    /// Link row tying one person to one post with a date, built like person_department:
    /// id_personpost is its identity key, and id_person and id_post are kept up to date by the
    /// person and post references.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.person_post")]
    public class person_post : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id_personpost;

        private int _id_person;

        private int _id_post;

        private DateTime _date;

        private EntityRef<person> _person;

        private EntityRef<post> _post;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public person_post()
        {
            // Both references start unloaded, so id_person and id_post can be set directly until a
            // person or post is attached.
            this._person = default(EntityRef<person>);
            this._post = default(EntityRef<post>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_personpost", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int id_personpost
        {
            get
            {
                return this._id_personpost;
            }
            set
            {
                if ((this._id_personpost != value))
                {
                    this.SendPropertyChanging();
                    this._id_personpost = value;
                    this.SendPropertyChanged("id_personpost");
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
                    // As in person_department, direct edits of the key are refused once the person
                    // reference is loaded or assigned.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_post", DbType="Int NOT NULL")]
        public int id_post
        {
            get
            {
                return this._id_post;
            }
            set
            {
                if ((this._id_post != value))
                {
                    // Same guard for the post key; assign the post property to change it once a
                    // post is attached.
                    if (this._post.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._id_post = value;
                    this.SendPropertyChanged("id_post");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="DateTime NOT NULL")]
        public System.DateTime date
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

        /// <summary>
        /// Moving this row to another person removes it from the old person's person_posts, adds it
        /// to the new one's, and then copies id_person; setting null resets id_person to 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="person_person_post", Storage="_person", ThisKey="id_person", OtherKey="id_person", IsForeignKey=true)]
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
                        // Clearing the reference first means the detach callback, which sets
                        // person to null, finds nothing to change.
                        this._person.Entity = null;
                        previousValue.person_posts.Remove(this);
                    }
                    this._person.Entity = value;
                    if ((value != null))
                    {
                        value.person_posts.Add(this);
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

        /// <summary>
        /// The post reference works the same way against post.person_posts and id_post; for
        /// example, assigning a post whose id_post is 3 sets this row's id_post to 3.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="post_person_post", Storage="_post", ThisKey="id_post", OtherKey="id_post", IsForeignKey=true)]
        public post post
        {
            get
            {
                return this._post.Entity;
            }
            set
            {
                post previousValue = this._post.Entity;
                if (((previousValue != value) 
                            || (this._post.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._post.Entity = null;
                        previousValue.person_posts.Remove(this);
                    }
                    this._post.Entity = value;
                    if ((value != null))
                    {
                        // Adding here runs post.attach_person_posts, which assigns post again;
                        // that call sees the same post already assigned and returns without doing
                        // anything.
                        value.person_posts.Add(this);
                        // Written to the field so the id_post guard, which now sees an assigned
                        // post, does not throw.
                        this._id_post = value.id_post;
                    }
                    else
                    {
                        this._id_post = default(int);
                    }
                    this.SendPropertyChanged("post");
                }
            }
        }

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
    
    /// <summary>
    /// Person row at the center of the links: it owns sets of department and post link rows, and
    /// sets of person_document and Alarm rows, each wired to attach and detach callbacks that point
    /// the child's person reference at this object.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.person")]
    public class person : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _id_person;

        private string _name;

        private string _login;

        private string _password;

        private EntitySet<person_department> _person_departments;

        private EntitySet<person_post> _person_posts;

        private EntitySet<person_document> _person_documents;

        private EntitySet<Alarm> _Alarm;

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        public person()
        {
            // Each of the four sets gets its own attach and detach pair; a set built without them
            // would leave the child's person reference untouched when rows are added or removed.
            this._person_departments = new EntitySet<person_department>(new Action<person_department>(this.attach_person_departments), new Action<person_department>(this.detach_person_departments));
            this._person_posts = new EntitySet<person_post>(new Action<person_post>(this.attach_person_posts), new Action<person_post>(this.detach_person_posts));
            this._person_documents = new EntitySet<person_document>(new Action<person_document>(this.attach_person_documents), new Action<person_document>(this.detach_person_documents));
            this._Alarm = new EntitySet<Alarm>(new Action<Alarm>(this.attach_Alarm), new Action<Alarm>(this.detach_Alarm));
        }
        
        /// <summary>
        /// Identity key read back after insert; link rows attached before the insert copied this id
        /// while it was still 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_person", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
                    this.SendPropertyChanging();
                    this._id_person = value;
                    this.SendPropertyChanged("id_person");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) gives the name no length limit, unlike login and password at 50.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(MAX)")]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.SendPropertyChanging();
                    this._name = value;
                    this.SendPropertyChanged("name");
                }
            }
        }
        
        /// <summary>
        /// Only the column type limits the login length; the setter stores the string as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_login", DbType="NVarChar(50)")]
        public string login
        {
            get
            {
                return this._login;
            }
            set
            {
                if ((this._login != value))
                {
                    this.SendPropertyChanging();
                    this._login = value;
                    this.SendPropertyChanged("login");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_password", DbType="NVarChar(50)")]
        public string password
        {
            get
            {
                return this._password;
            }
            set
            {
                if ((this._password != value))
                {
                    this.SendPropertyChanging();
                    this._password = value;
                    this.SendPropertyChanged("password");
                }
            }
        }
        
        /// <summary>
        /// Link rows to departments, matched on id_person; adding one here assigns its person,
        /// which copies this id_person into the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="person_person_department", Storage="_person_departments", ThisKey="id_person", OtherKey="id_person")]
        public EntitySet<person_department> person_departments
        {
            get
            {
                return this._person_departments;
            }
            set
            {
                this._person_departments.Assign(value);
            }
        }
        
        /// <summary>
        /// Link rows to posts, matched on id_person and kept in step through attach_person_posts
        /// and detach_person_posts.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="person_person_post", Storage="_person_posts", ThisKey="id_person", OtherKey="id_person")]
        public EntitySet<person_post> person_posts
        {
            get
            {
                return this._person_posts;
            }
            set
            {
                this._person_posts.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="person_person_document", Storage="_person_documents", ThisKey="id_person", OtherKey="id_person")]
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
        
        /// <summary>
        /// Alarm rows are matched on id_person like the link rows, and Assign here goes through
        /// attach_Alarm and detach_Alarm.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="person_Alarm", Storage="_Alarm", ThisKey="id_person", OtherKey="id_person")]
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
        
        /// <summary>
        /// Called by every setter and by each attach and detach callback, so changing a set's
        /// membership also counts as a pending change on this person.
        /// </summary>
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
        
        /// <summary>
        /// The attach and detach pairs below all do the same thing for their set: raise changing on
        /// this person, then set or clear the child's person reference, which is where a link row's
        /// id_person is copied or reset to 0.
        /// </summary>
        private void attach_person_departments(person_department entity)
        {
            this.SendPropertyChanging();
            entity.person = this;
        }
        
        private void detach_person_departments(person_department entity)
        {
            this.SendPropertyChanging();
            entity.person = null;
        }
        
        private void attach_person_posts(person_post entity)
        {
            this.SendPropertyChanging();
            entity.person = this;
        }
        
        private void detach_person_posts(person_post entity)
        {
            this.SendPropertyChanging();
            entity.person = null;
        }
        
        private void attach_person_documents(person_document entity)
        {
            this.SendPropertyChanging();
            entity.person = this;
        }
        
        private void detach_person_documents(person_document entity)
        {
            this.SendPropertyChanging();
            entity.person = null;
        }
        
        /// <summary>
        /// For Alarm, attach and detach only assign the child's person reference; the effect of
        /// that assignment depends on the Alarm class's person setter.
        /// </summary>
        private void attach_Alarm(Alarm entity)
        {
            this.SendPropertyChanging();
            entity.person = this;
        }
        
        private void detach_Alarm(Alarm entity)
        {
            this.SendPropertyChanging();
            entity.person = null;
        }
    }
    
    /// <summary>
    /// Post row with a name and a chief flag; its person_posts set holds the person_post rows whose
    /// id_post matches.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.post")]
    public class post : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id_post;
        
        private string _name;

        /// <summary>
        /// Mapped to Bit NOT NULL, so it is stored as true or false and is false on a new object.
        /// </summary>
        private bool _chief;

        private EntitySet<person_post> _person_posts;
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        public post()
        {
            // As with department, the set's callbacks are what make adding a person_post here set
            // that row's post and id_post.
            this._person_posts = new EntitySet<person_post>(new Action<person_post>(this.attach_person_posts), new Action<person_post>(this.detach_person_posts));
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_post", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int id_post
        {
            get
            {
                return this._id_post;
            }
            set
            {
                if ((this._id_post != value))
                {
                    this.SendPropertyChanging();
                    this._id_post = value;
                    this.SendPropertyChanged("id_post");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(100) limits the name only in the database; the setter does not check the
        /// length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(100)")]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.SendPropertyChanging();
                    this._name = value;
                    this.SendPropertyChanged("name");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chief", DbType="Bit NOT NULL")]
        public bool chief
        {
            get
            {
                return this._chief;
            }
            set
            {
                if ((this._chief != value))
                {
                    this.SendPropertyChanging();
                    this._chief = value;
                    this.SendPropertyChanged("chief");
                }
            }
        }
        
        /// <summary>
        /// One-to-many side of post_person_post, pairing this id_post with person_post.id_post.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="post_person_post", Storage="_person_posts", ThisKey="id_post", OtherKey="id_post")]
        public EntitySet<person_post> person_posts
        {
            get
            {
                return this._person_posts;
            }
            set
            {
                this._person_posts.Assign(value);
            }
        }
        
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
        
        /// <summary>
        /// Attach points the row at this post; the row's post setter first removes the row from any
        /// previous post's set and then copies this id_post into it.
        /// </summary>
        private void attach_person_posts(person_post entity)
        {
            this.SendPropertyChanging();
            entity.post = this;
        }
        
        /// <summary>
        /// Clearing the row's post resets its id_post to 0 and leaves its person link as it was.
        /// </summary>
        private void detach_person_posts(person_post entity)
        {
            this.SendPropertyChanging();
            entity.post = null;
        }
    }
}
