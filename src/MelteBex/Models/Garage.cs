/*
 * Immutable garage record holding an id, a name and whether the garage is open, which defaults to
 * closed.
 */
namespace MelteBex.Models
{
    public class Garage
    {
        public Garage(int id, string name, bool open = false)
        {
            Id = id;
            Name = name;
            Open = open;
        }

        public int Id { get; }
        public string Name { get; }
        public bool Open { get; }
    }
}
