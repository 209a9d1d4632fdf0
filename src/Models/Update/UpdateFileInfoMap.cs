/*
 * Dictionary of UpdateFileInfo lists keyed by integer, in which any key below 1 is treated as 1;
 * key 1 starts with an empty list. The indexer getter creates a missing list, so reading an absent
 * key does not throw. Key-based members clamp the key, while the pair-based Contains, Remove and
 * CopyTo pass pairs through unchanged.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Fenberia.Data.Models.Update
{
	public class UpdateFileInfoMap : IDictionary<int, List<UpdateFileInfo>>
	{
		public UpdateFileInfoMap()
		{
			_UpdateInfoMap = new Dictionary<int, List<UpdateFileInfo>>();
			_UpdateInfoMap.Add(new KeyValuePair<int, List<UpdateFileInfo>>(1, new List<UpdateFileInfo>()));
        }

		public IEnumerator<KeyValuePair<int, List<UpdateFileInfo>>> GetEnumerator() => _UpdateInfoMap.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public void Add(KeyValuePair<int, List<UpdateFileInfo>> item)
		{
			// Contains compares both the key and the list reference, so a pair whose key already
			// exists with a different list still reaches Add and throws.
			item = new KeyValuePair<int, List<UpdateFileInfo>>(GetValidKey(item.Key), item.Value);
			if (_UpdateInfoMap.Contains(item) == false)
				_UpdateInfoMap.Add(item);
        }
		/// <summary>
		/// Clear also removes the seeded entry for key 1.
		/// </summary>
		public void Clear() => _UpdateInfoMap.Clear();
        public bool Contains(KeyValuePair<int, List<UpdateFileInfo>> item) => _UpdateInfoMap.Contains(item);
        public void CopyTo(KeyValuePair<int, List<UpdateFileInfo>>[] array, int arrayIndex) => _UpdateInfoMap.CopyTo(array, arrayIndex);
        public bool Remove(KeyValuePair<int, List<UpdateFileInfo>> item) => _UpdateInfoMap.Remove(item);

        public int Count => _UpdateInfoMap.Count;
        public bool IsReadOnly => _UpdateInfoMap.IsReadOnly;

        public bool ContainsKey(int key) => _UpdateInfoMap.ContainsKey(GetValidKey(key));
        public void Add(int key, List<UpdateFileInfo> value) => _UpdateInfoMap.Add(GetValidKey(key), value);
        public bool Remove(int key) => _UpdateInfoMap.Remove(GetValidKey(key));
        public bool TryGetValue(int key, out List<UpdateFileInfo> value) => _UpdateInfoMap.TryGetValue(GetValidKey(key), out value);

        public List<UpdateFileInfo> this[int key]
        {
            get
            {
                // this[-3] returns the seeded list for key 1, and this[5] on a new map adds an
                // empty list and raises Count to 2.
                if (_UpdateInfoMap.ContainsKey(GetValidKey(key)) == false)
                    _UpdateInfoMap.Add(GetValidKey(key), new List<UpdateFileInfo>());
                return _UpdateInfoMap[GetValidKey(key)];
            }
            set => _UpdateInfoMap[GetValidKey(key)] = value;
        }

        public ICollection<int> Keys => _UpdateInfoMap.Keys;
        public ICollection<List<UpdateFileInfo>> Values => _UpdateInfoMap.Values;

        private int GetValidKey(int key)
        {
            return key < 1 ? 1 : key;
          }

		private readonly IDictionary<int, List<UpdateFileInfo>> _UpdateInfoMap;
	}
}
