/*
 * Carries the settings of one mail server account through a data contract: server address and
 * port, a rank, SSL and authentication switches, credentials, and the sender address and name. The
 * constructor fills every field at once. Each property reads or writes its field with no checks,
 * so values such as an odd port or a null string pass through as given.
 */
using System;
using System.Runtime.Serialization;
namespace WindowsClientApi.Common.Mail
{
    [DataContract]
    public class MailAccountDto : Dto
    {
        /// <summary>
        /// Each private field is a data member under its own field name, so renaming a field
        /// changes the serialized contract even when the property name stays the same.
        /// </summary>
        [DataMember]
        private string address;
        [DataMember]
        private int port;
        [DataMember]
        private int rank;
        [DataMember]
        private bool isUsingSsl;
        [DataMember]
        private bool isUsingAuthentication;
        [DataMember]
        private string userName;
        [DataMember]
        private string password;
        [DataMember]
        private bool hasPasswordChanged;
        [DataMember]
        private string fromAddress;
        [DataMember]
        private string fromName;
        /// <summary>
        /// All values are positional, and the class has five string, three bool and two int
        /// parameters, so two arguments of the same type swapped by mistake still compile.
        /// </summary>
        public MailAccountDto(
            string address,
            int port,
            int rank,
            bool isUsingSsl,
            bool isUsingAuthentication,
            string userName,
            string password,
            bool hasPasswordChanged,
            String fromAddress,
            string fromName)
        {
            this.address = address;
            this.port = port;
            this.rank = rank;
            this.isUsingSsl = isUsingSsl;
            this.isUsingAuthentication = isUsingAuthentication;
            this.userName = userName;
            this.password = password;
            this.hasPasswordChanged = hasPasswordChanged;
            this.fromAddress = fromAddress;
            this.fromName = fromName;
        }
        public string Address
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
            }
        }
        /// <summary>
        /// There is no range check: zero, negatives or values above the valid port range are stored
        /// and serialized as given.
        /// </summary>
        public int Port
        {
            get
            {
                return port;
            }
            set
            {
                port = value;
            }
        }
        /// <summary>
        /// The rank is stored as given; nothing in this class orders or compares accounts by it.
        /// </summary>
        public int Rank
        {
            get
            {
                return rank;
            }
            set
            {
                rank = value;
            }
        }
        public bool IsUsingSsl
        {
            get
            {
                return isUsingSsl;
            }
            set
            {
                isUsingSsl = value;
            }
        }
        public bool IsUsingAuthentication
        {
            get
            {
                return isUsingAuthentication;
            }
            set
            {
                isUsingAuthentication = value;
            }
        }
        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
            }
        }
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }
        /// <summary>
        /// Setting Password does not touch this flag, so callers set the two independently.
        /// </summary>
        public bool HasPasswordChanged
        {
            get
            {
                return hasPasswordChanged;
            }
            set
            {
                hasPasswordChanged = value;
            }
        }
        public string FromAddress
        {
            get
            {
                return fromAddress;
            }
            set
            {
                fromAddress = value;
            }
        }
        public string FromName
        {
            get
            {
                return fromName;
            }
            set
            {
                fromName = value;
            }
        }
    }
}
