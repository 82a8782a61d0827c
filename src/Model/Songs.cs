/*
 * Holds one song row; IDAuthor stores the owning author's key, and Authors holds the matching
 * author object, the other end of Authors.Songs.
 */
namespace SQlitetransactions.Model
{
    public class Songs
    {
        private long _IDSong;
        public long IDSong { get => _IDSong;
            set => _IDSong = value; }
        private long _IDAuthor;
        public long IDAuthor { get => _IDAuthor;
            set => _IDAuthor = value; }
        private string _Title;
        public string Title { get => _Title;
            set => _Title = value; }

        private Authors _Authors;
        public virtual Authors Authors { get => _Authors;
            set => _Authors = value; }
    }
}
