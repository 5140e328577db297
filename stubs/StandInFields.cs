// Stand-in for the capture host program: a document's fields as the host hands them over.
using System;
using System.Collections.Generic;
using TORLATIX.FlexiCapture;

namespace HostStandIn
{
    public class StandInFields : List<IField>, IFields
    {
    }

    /// <summary>
    /// A plain field holds a value (null when empty); a group holds its fields in Children or in
    /// Items, and a plain field has neither.
    /// </summary>
    public class StandInField : IField
    {
        public StandInField(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public StandInField(string name, StandInFields children, StandInFields items)
        {
            Name = name;
            Children = children;
            Items = items;
        }

        public string Name { get; private set; }
        public object Value { get; private set; }
        public string Text { get { return Convert.ToString(Value); } }
        public IFields Children { get; private set; }
        public IFields Items { get; private set; }
    }
}
