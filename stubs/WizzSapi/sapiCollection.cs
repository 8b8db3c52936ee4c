// Stand-in for the COM speech-recognition component: the collection logic that its collections
// share. There is no COM here, so these classes keep their items in memory.
using System.Collections;
using System.Collections.Generic;

namespace WizzSapiDll {
    /// <summary>
    /// Keeps the items of one collection. An Index is a string, as the binding has it: a position
    /// counted from 1, or an item's Key. A call that finds nothing puts the reason into
    /// ErrorDescription and returns non-zero, or null from an indexer.
    /// </summary>
    public abstract class sapiCollection<T> : IEnumerable where T : class {
        protected readonly List<T> Items = new List<T>();

        public string ErrorDescription { get; set; }

        public int Count {
            get { return Items.Count; }
        }

        public IEnumerator GetEnumerator() {
            return Items.GetEnumerator();
        }

        protected abstract string KeyOf(T item);

        protected int PositionOf(string Index) {
            int position;
            if (int.TryParse(Index, out position) && position >= 1 && position <= Items.Count) {
                return position - 1;
            }
            position = Items.FindIndex(item => KeyOf(item) == Index);
            if (position < 0) {
                ErrorDescription = "There is no item '" + Index + "' among " + Items.Count + ".";
            }
            return position;
        }

        protected T Find(string Index) {
            int position = PositionOf(Index);
            return position < 0 ? null : Items[position];
        }
    }

    public class sapiCommandListClass : sapiCommandList {
        public readonly string Name;
        public readonly List<string> Commands = new List<string>();

        public sapiCommandListClass(string Name, bool IsActive) {
            this.Name = Name;
            this.IsActive = IsActive;
        }

        public bool IsActive { get; set; }

        public int AddCommand(string CommandText, string CommandKey) {
            Commands.Add(CommandText);
            return 0;
        }
    }

    /// <summary>
    /// The command lists, keyed by name: a list added under a name that is already there takes
    /// the old one's place.
    /// </summary>
    public class sapiCommandListsClass : sapiCollection<sapiCommandListClass>, sapiCommandLists {
        protected override string KeyOf(sapiCommandListClass item) {
            return item.Name;
        }

        public sapiCommandList AddCommandList(string CommandListName, bool IsActive) {
            sapiCommandListClass list = new sapiCommandListClass(CommandListName, IsActive);
            int position = Items.FindIndex(item => item.Name == CommandListName);
            if (position < 0) {
                Items.Add(list);
            } else {
                Items[position] = list;
            }
            return list;
        }

        public int RemoveAll() {
            Items.Clear();
            return 0;
        }

        public int RemoveCommandList(string Index) {
            int position = PositionOf(Index);
            if (position < 0) {
                return 1;
            }
            Items.RemoveAt(position);
            return 0;
        }

        public sapiCommandList this[string Index] {
            get { return Find(Index); }
        }
    }
}
