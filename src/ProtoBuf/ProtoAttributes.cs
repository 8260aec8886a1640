using System;
using System.ComponentModel;
namespace ProtoBuf
{
    // Summary:
    //     A message "before serialize" notification will be invoked on the instance
    //     prior to serialization
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    [ImmutableObject(true)]
    public sealed class ProtoBeforeSerializationAttribute : Attribute { }

    // Summary:
    //     A message "after serialize" notification will be invoked on the instance after
    //     serialization
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    [ImmutableObject(true)]
    public sealed class ProtoAfterSerializationAttribute : Attribute { }
}
