/*
 * Base for typed ONVIF token ids. It wraps a string token and defines value equality as the same
 * runtime type plus an ordinal token match, so a NodeIdDto and a PtzConfigurationIdDto with one
 * token are unequal.
 */
using System;
using System.Text.Json.Serialization;
using Axis.Core.Contracts;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    public abstract class OnvifEntityIdDto : IEquatable<OnvifEntityIdDto>
    {
        private readonly string token;

        [JsonConstructor]
        protected OnvifEntityIdDto(string token)
        {
            Asserter.Requires(token != null);
            this.token = token;
        }

        [JsonInclude]
        public string Token
        {
            get { return token; }
        }

        public static bool operator ==(OnvifEntityIdDto id1, OnvifEntityIdDto id2)
        {
            // Static object.Equals treats two nulls as equal and a single null as unequal before
            // it calls the virtual Equals.
            return Equals(id1, id2);
        }

        public static bool operator !=(OnvifEntityIdDto id1, OnvifEntityIdDto id2)
        {
            return !(id1 == id2);
        }

        public override bool Equals(object obj)
        {
            return obj is OnvifEntityIdDto && Equals((OnvifEntityIdDto)obj);
        }

        public override int GetHashCode()
        {
            // Hashes the token only, which fits Equals. Ids of different types that share a token
            // get the same hash but still compare unequal.
            return Token.GetHashCode(StringComparison.Ordinal);
        }

        public bool Equals(OnvifEntityIdDto other)
        {
            // Casting to object keeps the null check from recursing into the overloaded ==
            // operator.
            return (object)other != null && GetType() == other.GetType() && 
                   Token.Equals(other.Token, StringComparison.Ordinal);
        }
    }
}
