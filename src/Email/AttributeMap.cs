/*
 * Pairs an attribute name with its AttributeType value in one holder.
 */
namespace Lib_Common.Shared.Email;

    public class AttributeMap
    {
        public string AttributeName { get; set; }
        public AttributeType AttributeType { get; set; }
    }
