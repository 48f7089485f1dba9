/*
 * A tag with an id and name fixed at construction. Its BaseEntity key is null, so equality is by
 * instance, not by id.
 */
using System;
using OBRATOR.Model.Shared;

namespace OBRATOR.Model.Tags
{
    [Serializable]
    public class Tag : BaseEntity
    {
        private int _id;
        private string _name;

        public Tag(int id, string name)
        {
            _id = id;
            _name = name;
        }

        public string Name { get { return _name; } }
        public int ID { get { return _id; } }
        
    }
}
