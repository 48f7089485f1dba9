/*
 * A social account with a fixed id and name, a charge amount, activity fields and a tag list
 * created by the constructor. Add appends to that list, and Tags returns the same list, so callers
 * can also change it directly.
 */
using System;
using System.Collections.Generic;
using OBRATOR.Model.Shared;
using OBRATOR.Model.Tags;

namespace OBRATOR.Model.SocialAccounts
{
    [Serializable]
    public class SocialAccount : BaseEntity
    {
        protected int _id;
        protected string _name;
        /// <summary>
        /// Zero until it is set, since no constructor takes it.
        /// </summary>
        protected decimal _chargeamount;
        protected DateTime _createddate;
        protected DateTime? _lastupdated;
        protected bool? _active;
        protected IList<Tag> _tags;

        public SocialAccount(int id, string name)
        {
            _id = id;
            _name = name;
            _active = true;
            _createddate = DateTime.Now;
            _tags = new List<Tag>();
        }

        public int ID { get { return _id; } }
        public string Name { get { return _name; } }
        public decimal ChargeAmount { get { return _chargeamount; } set { _chargeamount = value; } }
        public DateTime CreatedDate { get { return _createddate; } }
        public DateTime? LastUpdated { get { return _lastupdated; } set { _lastupdated = value; } }
        public bool? Active { get { return _active; } set { _active = value; } }
        public IList<Tag> Tags { get { return _tags; } }

        /// <summary>
        /// Makes no duplicate check, so one tag can appear more than once.
        /// </summary>
        public void Add(Tag tag)
        {
            _tags.Add(tag);
        }
    }
}
