/*
 * Records one response: the constructor takes the social account, publisher and IP address and
 * stamps the local creation time. Campaign and InvalidReason are left for callers to set
 * afterwards through their setters.
 */
using System;
using OBRATOR.Model.Publishers;
using OBRATOR.Model.Shared;
using OBRATOR.Model.SocialAccounts;

namespace OBRATOR.Model.Campaigns
{
    /// <summary>
    /// Marked as flags, so reasons can be combined with bitwise OR. A new Response holds 0, which
    /// names no reason.
    /// </summary>
    [Flags]
    [Serializable]
    public enum InvalidReason
    {
        Duplicate = 1

    }

    [Serializable]
    public class Response : ValueObject
    {
        private SocialAccount _account;
        private Publisher _publisher;
        private string _ipaddress;
        private DateTime _createddate;
        private InvalidReason _invalidreason;
        private Campaign _campaign;
      

        //constructor
        public Response(SocialAccount account, Publisher publisher, string ipaddress)
        {
            _account = account;
            _publisher = publisher;
            _ipaddress = ipaddress;
            // Uses local clock time and is fixed here, since CreatedDate has no setter.
            _createddate = DateTime.Now;

        }
        public Campaign Campaign { get { return _campaign; } set { _campaign = value; } }
        public SocialAccount Account { get { return _account; } set { _account = value; } }
        public Publisher Publisher { get { return _publisher; } set { _publisher = value; } }
        public string IpAddress { get { return _ipaddress; } set { _ipaddress = value; } }
        public DateTime CreatedDate { get { return _createddate; } }
        public InvalidReason InvalidReason { get { return _invalidreason; } set { _invalidreason = value; } }

      
        public bool IsResponseValid()
        {
            return true;
        }
      
    }
}
