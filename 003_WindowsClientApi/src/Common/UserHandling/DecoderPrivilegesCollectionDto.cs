using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling
{
    /// <summary>
    /// Represents a collection of privileges for decoders.
    /// </summary>
    public class DecoderPrivilegesCollectionDto : Dto, IList<DecoderPrivilegesDto>
    {
        /// <summary>
        /// The items live in this private list, which is marked for JSON inclusion. Count and
        /// IsReadOnly are ignored by the serializer because both are derived from it.
        /// </summary>
        [JsonInclude]
        private IList<DecoderPrivilegesDto> privileges;
        
        /// <summary>
        /// Starts with an empty list so that Add and enumeration work on a new instance.
        /// </summary>
        public DecoderPrivilegesCollectionDto()
        {
            privileges = new List<DecoderPrivilegesDto>();
        }

        /// <summary>
        /// Returns the number of decoder privileges associated with the object.
        /// </summary>
        [JsonIgnore]
        public int Count => privileges.Count;

        /// <summary>
        /// Gets a value indicating whether the collection is read-only.
        /// </summary>
        [JsonIgnore]
        public bool IsReadOnly => false;

        /// <summary>
        /// Returns or sets the privileges for a decoder with specified index in the collection.
        /// </summary>
        /// <param name="index">The position index of the privileges in the list.</param>
        /// <returns></returns>
        public DecoderPrivilegesDto this[int index]
        {
            // Throws ArgumentOutOfRangeException for an index below 0 or at or beyond Count.
            get => privileges[index];
            // Replaces the entry in place with no checks, so null and duplicate items are
            // accepted.
            set => privileges[index] = value;
        }

        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="item">The object to add to the collection of decoder privileges.</param>
        public void Add(DecoderPrivilegesDto item)
        {
            // Appends at the end. Nulls and duplicates are kept, and enumeration yields items in
            // the order they were added.
            privileges.Add(item);
        }

        /// <summary>
        /// Removes all items from the collection of privileges.
        /// </summary>
        public void Clear()
        {
            throw new NotImplementedException(nameof(Clear));
        }

        /// <summary>
        /// Determines whether the collection contains an item.
        /// </summary>
        /// <param name="item">The privilege to locate in the collection.</param>
        /// <returns></returns>
        public bool Contains(DecoderPrivilegesDto item)
        {
            throw new NotImplementedException(nameof(Contains));
        }

        /// <summary>
        /// Copies the entire collection to a compatible one-dimensional array, starting at the specified index of the array.
        /// </summary>
        /// <param name="array">A decoder privilege array to write the items to.</param>
        /// <param name="arrayIndex">The index where copying begins in the array.</param>
        public void CopyTo(DecoderPrivilegesDto[] array, int arrayIndex)
        {
            throw new NotImplementedException(nameof(CopyTo));
        }

        /// <summary>
        /// Gets the enumerator for the list of decoder privileges.
        /// </summary>
        /// <returns></returns>
        public IEnumerator<DecoderPrivilegesDto> GetEnumerator()
        {
            // Enumerates the backing list directly. Adding or replacing an item while enumerating
            // makes the next MoveNext throw InvalidOperationException.
            return privileges.GetEnumerator();
        }

        /// <summary>
        /// Returns the index of a decoder privilege from a collection.
        /// </summary>
        /// <param name="item">The decoder privilege to find in the collection.</param>
        /// <returns></returns>
        public int IndexOf(DecoderPrivilegesDto item)
        {
            throw new NotImplementedException(nameof(IndexOf));
        }

        /// <summary>
        /// Inserts an item at the specified index into a collection.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into the collection.</param>
        public void Insert(int index, DecoderPrivilegesDto item)
        {
            throw new NotImplementedException(nameof(Insert));
        }

        /// <summary>
        /// Removes the first occurrence of the specified item from the collection of decoder privileges.
        /// </summary>
        /// <param name="item">The object that needs to be removed.</param>
        public bool Remove(DecoderPrivilegesDto item)
        {
            throw new NotImplementedException(nameof(Remove));
        }

        /// <summary>
        /// Removes the item at the specified zero-based index from the list of decoder privileges.
        /// </summary>
        /// <param name="index">The index of the item to remove.</param>
        public void RemoveAt(int index)
        {
            throw new NotImplementedException(nameof(RemoveAt));
        }

        /// <summary>
        /// Gets the enumerator for the list of decoder privileges.
        /// </summary>
        /// <returns></returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            // Returns the same enumerator as the typed overload.
            return privileges.GetEnumerator();
        }
    }

    /// <summary>
    /// Represents a user privilege for a decoder.
    /// </summary>
    [Dto]
    public class DecoderPrivilegesDto : Dto
    {
        /// <summary>
        /// Returns or sets a unique identifier for the decoder device.
        /// </summary>
        [JsonInclude]
        public int DeviceId { get; set; }

        /// <summary>
        /// Returns or sets a display name for the decoder device.
        /// </summary>
        [JsonInclude]
        public string Name { get; set; }

        /// <summary>
        /// Returns or sets a flag that indicates whether user has an access to the decoder.
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<bool?> Access { get; set; }

        /// <summary>
        /// Gets a flag that indicates whether any decoder privileges have changed.
        /// </summary>
        [JsonIgnore]
        public bool AnyChanges => Access.ValueChanged;

        /// <summary>
        /// Access stays null here, so AnyChanges throws NullReferenceException until Access is
        /// assigned.
        /// </summary>
        public DecoderPrivilegesDto() {}
    }
}
