using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling
{
    /// <summary>
    /// Represents a collection of privileges for I/O ports.
    /// </summary>
    [Dto]
    public class IOPortPrivilegesCollectionDto : Dto, IList<IOPortPrivilegesDto>
    {
        /// <summary>
        /// The items live in this private list, which is marked for JSON inclusion.
        /// </summary>
        [JsonInclude]
        private IList<IOPortPrivilegesDto> privileges;

        /// <summary>
        /// Starts with an empty list so that Add and enumeration work on a fresh instance.
        /// </summary>
        public IOPortPrivilegesCollectionDto()
        {
            privileges = new List<IOPortPrivilegesDto>();
        }

        /// <summary>
        /// Returns the number of I/O port privileges associated with the object.
        /// </summary>
        public int Count => privileges.Count;

        /// <summary>
        /// Gets a value indicating whether the collection is read-only.
        /// </summary>
        public bool IsReadOnly => false;

        /// <summary>
        /// Returns or sets the I/O port privileges for the input port with specified index in the collection.
        /// </summary>
        /// <param name="index">The position index of the I/O port privileges in the list.</param>
        /// <returns></returns>
        public IOPortPrivilegesDto this[int index]
        {
            // Throws ArgumentOutOfRangeException when the index is negative or not less than
            // Count.
            get => privileges[index];
            // Overwrites the slot with no validation, so null and duplicate items are accepted.
            set => privileges[index] = value;
        }

        /// <summary>
        /// Returns the index of an I/O port privilege from a collection.
        /// </summary>
        /// <param name="item">The I/O port privilege to find in the collection.</param>
        /// <returns></returns>
        public int IndexOf(IOPortPrivilegesDto item)
        {
            throw new NotImplementedException(nameof(IndexOf));
        }

        /// <summary>
        /// Inserts an item at the specified index into a collection of I/O port privileges.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into the collection.</param>
        public void Insert(int index, IOPortPrivilegesDto item)
        {
            throw new NotImplementedException(nameof(Insert));
        }

        /// <summary>
        /// Removes the item at the specified zero-based index from the list of I/O port privileges.
        /// </summary>
        /// <param name="index">The index of the item to remove.</param>
        public void RemoveAt(int index)
        {
            throw new NotImplementedException(nameof(RemoveAt));
        }

        /// <summary>
        /// Adds an item to the collection of I/O port privileges.
        /// </summary>
        /// <param name="item">The object to add to the collection.</param>
        public void Add(IOPortPrivilegesDto item)
        {
            // Appends at the end. Enumeration yields items in the order they were added, with
            // duplicates and nulls kept.
            privileges.Add(item);
        }

        /// <summary>
        /// Removes all items from the collection of I/O port privileges.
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
        public bool Contains(IOPortPrivilegesDto item)
        {
            throw new NotImplementedException(nameof(Contains));
        }

        /// <summary>
        /// Copies the entire collection to a compatible one-dimensional array, starting at the specified index of the array.
        /// </summary>
        /// <param name="array">An I/O port privilege array to write the items to.</param>
        /// <param name="arrayIndex">The index where copying begins in the array.</param>
        public void CopyTo(IOPortPrivilegesDto[] array, int arrayIndex)
        {
            throw new NotImplementedException(nameof(CopyTo));
        }

        /// <summary>
        /// Removes the first occurrence of the specified item from the collection of I/O port privileges.
        /// </summary>
        /// <param name="item">The object that needs to be removed.</param>
        public bool Remove(IOPortPrivilegesDto item)
        {
            throw new NotImplementedException(nameof(Remove));
        }

        /// <summary>
        /// Gets the enumerator for the list of I/O port privileges.
        /// </summary>
        /// <returns></returns>
        public IEnumerator<IOPortPrivilegesDto> GetEnumerator()
        {
            // Enumerates the live backing list. An Add or an indexer write during enumeration
            // makes the next MoveNext throw InvalidOperationException.
            return privileges.GetEnumerator();
        }

        /// <summary>
        /// Gets the enumerator for the list of I/O port privileges.
        /// </summary>
        /// <returns></returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            // Returns the same enumerator as the typed overload.
            return privileges.GetEnumerator();
        }
    }

    /// <summary>
    /// Represents a user privilege for an Input/Output port.
    /// </summary>
    [Dto]
    public class IOPortPrivilegesDto : Dto
    {
        /// <summary>
        /// Returns or sets an identification number of the port on the recording server.
        /// </summary>
        [JsonInclude]
        public int PortId { get; set; }

        /// <summary>
        /// Returns or sets a display name of the port.
        /// </summary>
        [JsonInclude]
        public string Name { get; set; }

        /// <summary>
        /// Returns or sets names of the devices that are connected to the port.
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<string> DeviceNames { get; set; }

        /// <summary>
        /// Returns or sets a flag that indicates whether port is output.
        /// </summary>
        [JsonInclude]
        public bool IsOutput { get; set; }

        /// <summary>
        /// Returns or sets a flag that indicates whether user has a permission to read the status of the port.
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<bool?> ReadAccess { get; set; }

        /// <summary>
        /// Returns or sets a flag that indicates whether user has a permission to write and force port status.
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<bool?> WriteAccess { get; set; }

        /// <summary>
        /// Gets a flag that indicates whether any port privileges have changed.
        /// </summary>
        [JsonIgnore]
        public bool AnyChanges => ReadAccess.ValueChanged || WriteAccess.ValueChanged;

        /// <summary>
        /// ReadAccess, WriteAccess and DeviceNames stay null here. AnyChanges throws when
        /// ReadAccess is null, or when ReadAccess is unchanged and WriteAccess is null. IsOutput
        /// defaults to false.
        /// </summary>
        public IOPortPrivilegesDto() { }
    }
}
