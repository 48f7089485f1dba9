/*
 * Shared base for people. The three constructors chain into the last one, which passes the key to
 * BaseEntity, stamps the local creation time and marks the person active.
 */
using System;

namespace OBRATOR.Model.Shared
{
    public abstract class Person : BaseEntity
    {
        private string firstName;
        private string lastName;
        private string _location;
        private DateTime _createddate;
        private DateTime? _lastupdated;
        private bool? _active;

        protected Person() : this(null) { }
        /// <summary>
        /// Used by the parameterless constructor, which gives a null key and empty names and
        /// location.
        /// </summary>
        protected Person(object key) : this(key, string.Empty, string.Empty, string.Empty) { }
        protected Person(object key, string firstName, string lastName, string location) : base(key)
        {
            // Null names become empty strings, while a null location is kept as null.
            this.firstName = firstName == null ? string.Empty : firstName;
            this.lastName = lastName == null ? string.Empty : lastName;
            _location = location;
            _createddate = DateTime.Now;
            _active = true;
        }

        public string FirstName { get { return firstName; } set { firstName = value; } }
        public string LastName { get { return lastName; } set { lastName = value; } }
        public string Location { get { return _location; } set { _location = value; } }
        public DateTime CreatedDate { get { return _createddate; } }
        public virtual DateTime? LastUpdated { get { return _lastupdated; } set { _lastupdated = value; } }
        public virtual bool? Active { get { return _active; } set { _active = value; } }
    }
}
