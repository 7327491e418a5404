// Stand-in for the maker's endpoint tree and metadata assembly (Toolbox.General.EndpointTree,
// .Metadata and .Helper).
using System;
using System.Collections.Generic;
using System.Linq;
using Toolbox.General.Metadata;

namespace Toolbox.General.EndpointTree
{
    /// <summary>
    /// A path of node names in the endpoint tree.
    /// </summary>
    public interface IRigidPath : IEnumerable<string>
    {
    }

    public interface IDesignation
    {
        IRigidPath RigidPath { get; }
        IDescription Description { get; }
    }

    public class Designation : IDesignation
    {
        public Designation(IEnumerable<string> rigidPath, IDescription description)
        {
            RigidPath = new NodePath(rigidPath);
            Description = description;
        }

        public IRigidPath RigidPath { get; }
        public IDescription Description { get; }

        private sealed class NodePath : List<string>, IRigidPath
        {
            public NodePath(IEnumerable<string> nodes) : base(nodes)
            {
            }
        }
    }
}

namespace Toolbox.General.Metadata
{
    public interface INamedField
    {
        string Name { get; }
    }

    public interface IStringMetaData
    {
        string Value { get; }
    }

    /// <summary>
    /// Value metadata.
    /// </summary>
    public interface IDataMetaData
    {
    }

    [Serializable]
    public class MeasuredData : IDataMetaData, INamedField
    {
        public MeasuredData(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public string Parameter { get; set; }
    }

    public interface IDescription
    {
        IReadOnlyDictionary<string, IStringMetaData> StringDescription { get; }
        IReadOnlyDictionary<string, IDataMetaData> ValueDescription { get; }
    }

    public class Description : IDescription
    {
        public Description(IEnumerable<IStringMetaData> stringDescription, IEnumerable<IDataMetaData> valueDescription)
        {
            StringDescription = stringDescription.ToDictionary(d => ((INamedField)d).Name);
            ValueDescription = valueDescription.ToDictionary(d => ((INamedField)d).Name);
        }

        public IReadOnlyDictionary<string, IStringMetaData> StringDescription { get; }
        public IReadOnlyDictionary<string, IDataMetaData> ValueDescription { get; }
    }
}

namespace Toolbox.General.Helper
{
    public static class DesignationHelper
    {
        /// <summary>
        /// String metadata with the given name and value.
        /// </summary>
        public static IStringMetaData ParseStringMetaData(string name, string value)
        {
            return new StringMetaData(name, value);
        }

        private sealed class StringMetaData : IStringMetaData, INamedField
        {
            public StringMetaData(string name, string value)
            {
                Name = name;
                Value = value;
            }

            public string Name { get; }
            public string Value { get; }
        }
    }
}
