/*
 * Keeps the view privileges in a private list and forwards every IList member straight to it, so
 * callers can use the collection like a List<T>. The list is the only state, and it is created
 * empty in the constructor. The serializer reads and writes that field directly.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling
{
    /// <summary>
    /// Collection of view privileges.
    /// </summary>
    [Dto]
    public class ViewPrivilegesCollectionDto : Dto, IList<ViewPrivilegesDto>
    {
        /// <summary>
        /// Private field, so JsonInclude is what lets the serializer read and write the items.
        /// </summary>
        [JsonInclude]
        private IList<ViewPrivilegesDto> privileges;

        public ViewPrivilegesCollectionDto()
        {
            // Starting with an empty list makes Count 0 and enumeration empty until the first Add.
            privileges = new List<ViewPrivilegesDto>();
        }

        /// <inheritdoc />
        public int Count => privileges.Count;

        /// <inheritdoc />
        public bool IsReadOnly => false;

        /// <inheritdoc />
        public ViewPrivilegesDto this[int index]
        {
            get => privileges[index];
            set => privileges[index] = value;
        }

        /// <inheritdoc />
        public int IndexOf(ViewPrivilegesDto item)
        {
            // Returns -1 when the item is not found, as List<T> does.
            return privileges.IndexOf(item);
        }

        /// <inheritdoc />
        public void Insert(int index, ViewPrivilegesDto item)
        {
            // Later items shift up one place, and an index equal to Count appends.
            privileges.Insert(index, item);
        }

        /// <inheritdoc />
        public void RemoveAt(int index)
        {
            privileges.RemoveAt(index);
        }

        /// <inheritdoc />
        public void Add(ViewPrivilegesDto item)
        {
            privileges.Add(item);
        }

        /// <inheritdoc />
        public void Clear()
        {
            privileges.Clear();
        }

        /// <inheritdoc />
        public bool Contains(ViewPrivilegesDto item)
        {
            return privileges.Contains(item);
        }

        /// <inheritdoc />
        public void CopyTo(ViewPrivilegesDto[] array, int arrayIndex)
        {
            privileges.CopyTo(array, arrayIndex);
        }

        /// <inheritdoc />
        public bool Remove(ViewPrivilegesDto item)
        {
            // Returns false, and changes nothing, when the item is absent.
            return privileges.Remove(item);
        }

        /// <inheritdoc />
        public IEnumerator<ViewPrivilegesDto> GetEnumerator()
        {
            return privileges.GetEnumerator();
        }

        /// <inheritdoc />
        IEnumerator IEnumerable.GetEnumerator()
        {
            return privileges.GetEnumerator();
        }
    }
}
