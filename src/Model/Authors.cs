/*
 * Holds one author row, keyed by IDAuthor, with its songs; the constructor gives each new instance
 * an empty Songs set instead of null.
 */
namespace SQlitetransactions.Model
{
    using System.Collections.Generic;

    public class Authors
    {
        public Authors()
        {
            this.Songs = new HashSet<Songs>();
        }
        private long _IDAuthor;
        public long IDAuthor { get => _IDAuthor;
            set => _IDAuthor = value; }
        private string _Name;
        public string Name { get => _Name;
            set => _Name = value; }

        private ICollection<Songs> _Songs;
        /// <summary>
        /// Virtual so Entity Framework can override it to load the songs lazily.
        /// </summary>
        public virtual ICollection<Songs> Songs { get => _Songs;
            set => _Songs = value; }
    }
}
