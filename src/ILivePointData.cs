/*
 * Describes the live state of a point as read-write properties: the value, its unit and a list of
 * values; override, timed-override and priority-array data; state, change, status and security
 * values; error text; and the time of last update. Every member is a get/set property, so
 * implementations decide how each one is stored.
 */
using System;
using System.Collections.Generic;

namespace Reliable.BusinessDomains.SystemObjectProperties
{
    public interface ILivePointData
    {
        string Mne { get; set; }
        bool Manual { get; set; }
        int TimedOverride { get; set; }
        string Value { get; set; }
        string Unit { get; set; }
        int Priority { get; set; }
        int State { get; set; }
        string Error { get; set; }
        bool SupportsTimedOverride { get; set; }
        string ObjectType { get; set; }
        List<string> Values { get; set; }
        int ChangeBits { get; set; }
        string Description { get; set; }
        bool BACnet { get; set; }
        DateTime LastUpdated { get; set; }
        List<object> PriorityArray { get; set; }
        byte StatusBits { get; set; }
        bool HasPriorityArray { get; set; }
        int Security { get; set; }
        bool HasSecurity { get; set; }
    }
}
