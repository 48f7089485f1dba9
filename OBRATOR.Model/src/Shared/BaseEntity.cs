/*
 * Root of the entity classes. Equals accepts only the same instance, and the hash comes from an
 * optional key, or from object identity when the key is null.
 */
namespace OBRATOR.Model.Shared
{
    public abstract class BaseEntity
    {
        private object key;

        public BaseEntity() : this(null) { }
        public BaseEntity(object key)
        {
            this.key = key;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != GetType()) return false;
            return this == obj;
        }

        public override int GetHashCode() // -V2104
        {
            int hash = 57;
            // A key of 1 (an int) gives 27 * 57 * 1 = 1539.
            hash = 27 * hash * (key == null ? base.GetHashCode() : key.GetHashCode());
            return hash;
        }
    }
}
