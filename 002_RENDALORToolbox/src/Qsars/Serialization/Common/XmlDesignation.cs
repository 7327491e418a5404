/*
 * Converts designations between toolbox objects and an XML data contract. The XmlDesignation
 * constructor copies a rigid path and a description: string metadata become name/value pairs, and
 * value metadata are binary-serialized into Base64 text. After XML is read, the OnDeserialized
 * hook fills missing parts with empty collections. The extension methods then turn the result back
 * into a Designation, parsing the string pairs and deserializing the value blobs through a binder
 * that limits which types may be built.
 */
using System;
using Toolbox.General.EndpointTree;
using Toolbox.General.Helper;
using Toolbox.General.Metadata;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace RENDALOR.Toolbox.Qsars.Serialization.Common
{
  public static class XmlDesignationExtentions
  {
    /// <summary>
    /// Expects a deserialized or constructor-built instance, so that RigidPath and Description are
    /// not null. The XmlRigidPath list is passed directly as the path.
    /// </summary>
    public static IDesignation CreateDesignationFromXml(this XmlDesignation xmlDesignation)
    {
      var desc = CreateDescriptionFromXmlDesignation(xmlDesignation);

      return new Designation(xmlDesignation.RigidPath, desc);
    }

    public static Description CreateDescriptionFromXmlDesignation(this XmlDesignation xmlDesignation)
    {
      // Select is deferred, so each string pair is parsed only when the sequence is enumerated.
      IEnumerable<IStringMetaData>  stringDescriptions =
        xmlDesignation.Description.StringDescription.Select(d => d.GetAsObject());
      

      // Unlike the string pairs, value metadata are deserialized right here, all at once.
      IEnumerable<IDataMetaData> valueDescription =
        xmlDesignation.Description.ValueDescription.GetAsObjects();


      return new Description(stringDescriptions, valueDescription);
    }
  }

  [DataContract(Name= "Designation", Namespace = "")]
  public class XmlDesignation
  {
    public XmlDesignation()
    {
      
    }

    public XmlDesignation(IRigidPath rigidPath, IDescription description)
    {
      RigidPath = new XmlRigidPath(rigidPath);
      Description=new XmlDescription(description);
    }

    [DataMember(Order=0)]
    public XmlRigidPath RigidPath { get; set; }

    [DataMember(Order=1)]
    public XmlDescription Description { get; set; }

    [OnDeserialized]
    private void OnDeserialized(StreamingContext sc)
    {
      // The data contract serializer skips constructors and leaves absent elements null, so these
      // defaults let the extension methods read empty collections instead.
      if (RigidPath == null) RigidPath = new XmlRigidPath();
      if (Description == null) Description = new XmlDescription();
      if (Description.StringDescription == null) Description.StringDescription = new XmlStringDescription();
      if (Description.ValueDescription == null) Description.ValueDescription=new XmlValueDescription();
    }
  }

  [CollectionDataContract(Name = "RigidPath", ItemName = "NodeName", Namespace = "")]
  public class XmlRigidPath : List<string>
  {
    /// <summary>
    /// Standard constructor for serialisation...
    /// </summary>
    public XmlRigidPath()
    {
      
    }

    public XmlRigidPath(IEnumerable<string> rigidPath)
      :base(rigidPath)
    {
    }
  }

  [DataContract(Name = "Description", Namespace = "")]
  public class XmlDescription
  {
    public XmlDescription()
    {
      
    }

    public XmlDescription(IDescription description)
    {
      // Each string entry's Value must also implement INamedField to supply its name; otherwise
      // the cast throws InvalidCastException.
      StringDescription=new XmlStringDescription(description.StringDescription.Select(kvp=>new XmlStringMetaData()
        { Name =((INamedField) kvp.Value).Name, Value = kvp.Value.Value}));
      ValueDescription=new XmlValueDescription(description.ValueDescription.Values);
    }

    [DataMember(Order=0)]
    public XmlStringDescription StringDescription { get; set; }

    [DataMember(Order=1)]
    public XmlValueDescription ValueDescription { get; set; }
  }

  [CollectionDataContract(Name= "StringDescription", Namespace = "")]
  public class XmlStringDescription:List<XmlStringMetaData>
  {
    public XmlStringDescription()
    {
      
    }

    public XmlStringDescription(IEnumerable<XmlStringMetaData> other):base(other)
    {
    }
  }

  [CollectionDataContract(Name = "ValueDescription", Namespace = "")]
  public class XmlValueDescription : List<XmlValueMetaData>
  {
    private readonly IEnumerable<IDataMetaData> _toolboxObjects;

    public XmlValueDescription()
    {
      
    }

    public XmlValueDescription(IEnumerable<IDataMetaData> other)
    {
      // Kept in a field that InitializeFromTbObjects reads, and a null sequence leaves the list
      // empty.
      _toolboxObjects = other;
      InitializeFromTbObjects();
    }

    private void InitializeFromTbObjects()
    {
      if (_toolboxObjects != null)
      {
        foreach (var dataMd in _toolboxObjects)
        {
          // Each metadata object is written with BinaryFormatter to a fresh stream and stored as
          // Base64 text beside its INamedField name, so its type must be serializable by
          // BinaryFormatter.
          var bf = new BinaryFormatter();
          using (var ms = new MemoryStream())
          {
            bf.Serialize(ms, dataMd);
            this.Add(new XmlValueMetaData()
              { Name=((INamedField)dataMd).Name, 
                MeasuredDataSerialized=Convert.ToBase64String(ms.ToArray()) }) ;

          }
        }
      }
    }


    public List<IDataMetaData> GetAsObjects()
    {
      var list = new List<IDataMetaData>();
      // The binder is set before any Deserialize call, so every type named in a blob is resolved
      // through MetaDataBinder.
      var bf = new BinaryFormatter { Binder = new MetaDataBinder() };
      foreach (XmlValueMetaData xvmd in this)
      {
        var bytes=Convert.FromBase64String(xvmd.MeasuredDataSerialized);
        using (var ms = new MemoryStream(bytes))
        {
          var w = bf.Deserialize(ms);
          var measuredData = w as MeasuredData;
          // Only MeasuredData objects are patched, and other metadata types pass through
          // untouched.
          if (measuredData != null && string.IsNullOrEmpty(measuredData.Parameter))
          {
            measuredData.Parameter = "Duration";
          }
          // An object that is not IDataMetaData is added as null, so the result keeps one entry
          // per stored item, in the same order.
          list.Add(w as IDataMetaData);
        }
      }
      return list;
    }

    /// <summary>
    /// Lets the formatter build only the types of the metadata assembly and of the framework.
    /// </summary>
    private sealed class MetaDataBinder : SerializationBinder
    {
      public override Type BindToType(string assemblyName, string typeName)
      {
        // Only simple assembly names are compared, so any version or culture of the metadata
        // assembly matches.
        var name = new AssemblyName(assemblyName).Name;
        var metaData = typeof(IDataMetaData).Assembly;
        if (name == metaData.GetName().Name)
          return metaData.GetType(typeName, true);
        // Framework types are looked up by name in the core library, whether the blob names
        // mscorlib or the current runtime's core assembly. GetType with throwOnError true throws
        // when the type is not found there.
        if (name == "mscorlib" || name == typeof(object).Assembly.GetName().Name)
          return typeof(object).Assembly.GetType(typeName, true);
        // Any other assembly stops the whole GetAsObjects call with this exception.
        throw new SerializationException("A value description may not hold " + typeName + ".");
      }
    }
  }

  [DataContract(Name= "StringMetaData", Namespace = "")]
  public class XmlStringMetaData
  {
    [DataMember(Order=0)]
    public string Name { get; set; }

    [DataMember(Order=1)]
    public string Value { get; set; }

    public IStringMetaData GetAsObject()
    {
      // Parsing of the name and value text is left to DesignationHelper.
      return DesignationHelper.ParseStringMetaData(Name, Value);
    }
  }

  [DataContract(Name = "ValueMetaData", Namespace = "")]
  public class XmlValueMetaData
  {
    [DataMember(Order=0)]
    public string Name { get; set; }

    /// <summary>
    /// Holds the Base64 text of the BinaryFormatter bytes written by XmlValueDescription.
    /// </summary>
    [DataMember(Order=1)]
    public string MeasuredDataSerialized { get; set; }
  }
}
