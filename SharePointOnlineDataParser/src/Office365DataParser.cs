using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;


namespace SharePointOnlineDataParser
{
  /// <summary>
  /// Data for MyAccount.
  /// </summary>
  [JsonObject(MemberSerialization.OptIn)]
  public class MyAccount
  {
    /// <summary>
    /// The extended information of - displayName.
    /// </summary>
    [JsonProperty(PropertyName = nameof(displayName))]
    public string displayName { get; set; }

    /// <summary>
    /// The extended information of - givenName.
    /// </summary>
    [JsonProperty(PropertyName = nameof(givenName))]
    public string givenName { get; set; }

    /// <summary>
    /// The extended information of - mail.
    /// </summary>
    [JsonProperty(PropertyName = nameof(mail))]
    public string mail { get; set; }

    /// <summary>
    /// The extended information of - id.
    /// </summary>
    [JsonProperty(PropertyName = nameof(id))]
    public string id { get; set; }
  }

  /// <summary>
  /// Data for the Basic Information items.
  /// </summary>
  public class MyBasicInfo
  {
    /// <summary>
    /// The extended information of - createdDateTime.
    /// </summary>
    [JsonProperty(PropertyName = nameof(createdDateTime))]
    public string createdDateTime { get; set; }

    /// <summary>
    /// The extended information of - id.
    /// </summary>
    [JsonProperty(PropertyName = nameof(id))]
    public string id { get; set; }

    /// <summary>
    /// The extended information of - name.
    /// </summary>
    [JsonProperty(PropertyName = nameof(name))]
    public string name { get; set; }

    /// <summary>
    /// The extended information of - webUrl.
    /// </summary>
    [JsonProperty(PropertyName = nameof(webUrl))]
    public string webUrl { get; set; }
  }

  /// <summary>
  /// Site data.
  /// </summary>
  public class MySite : MyBasicInfo
  {
  }

  /// <summary>
  /// Drive quota information.
  /// </summary>
  public class MyDriveQuota
  {
    /// <summary>
    /// Total space remaining before reaching the quota limit.
    /// </summary>
    [JsonProperty(PropertyName = nameof(remaining))]
    public ulong remaining { get; set; }

    /// <summary>
    /// Enum value that indicates the state of the storage space.
    /// </summary>
    [JsonProperty(PropertyName = nameof(state))]
    public string state { get; set; }

    /// <summary>
    /// Total allowed storage space, in bytes.
    /// </summary>
    [JsonProperty(PropertyName = nameof(total))]
    public ulong total { get; set; }

    /// <summary>
    /// Total space used.
    /// </summary>
    [JsonProperty(PropertyName = nameof(used))]
    public ulong used { get; set; }

    /// <summary>
    /// Constructor.
    /// </summary>
    public MyDriveQuota()
    {
      // "?" is the value left in place when a reply has no state field, so it can be told apart
      // from any state the service sent. Because remaining, total and used are ulong, a missing
      // number reads as 0, and a negative number in the reply makes deserialization throw.
      state = "?";
    }
  }

  /// <summary>
  /// Drive data.
  /// </summary>
  public class MyDrive : MyBasicInfo
  {
    /// <summary>
    /// The driveType property indicates what type of drive the resource represents.
    /// </summary>
    [JsonProperty(PropertyName = nameof(driveType))]
    public string driveType { get; set; }

    /// <summary>
    /// Quota for this drive.
    /// </summary>
    [JsonProperty(PropertyName = nameof(quota))]
    public MyDriveQuota quota { get; set; }
  }

  /// <summary>
  /// List data.
  /// </summary>
  public class MyList : MyBasicInfo
  {
    /// <summary>
    /// The list properties - displayName.
    /// </summary>
    [JsonProperty(PropertyName = nameof(displayName))]
    public string displayName { get; set; }
  }

  /// <summary>
  /// File data.
  /// </summary>
  public class MyFile
  {
    /// <summary>
    /// The mimeType of the file.
    /// </summary>
    [JsonProperty(PropertyName = nameof(mimeType))]
    public string mimeType { get; set; }
  }

  /// <summary>
  /// Folder data.
  /// </summary>
  public class MyFolder
  {
    /// <summary>
    /// The number of children contained immediately within this container.
    /// </summary>
    [JsonProperty(PropertyName = nameof(childCount))]
    public int childCount { get; set; }
  }

  /// <summary>
  /// Drive Item data.
  /// </summary>
  public class MyDriveItem : MyBasicInfo
  {
    /// <summary>
    /// File optional value.
    /// </summary>
    [JsonProperty(PropertyName = nameof(file))]
    public MyFile file { get; set; }

    /// <summary>
    /// Folder optional value.
    /// </summary>
    [JsonProperty(PropertyName = nameof(folder))]
    public MyFolder folder { get; set; }
  }

  /// <summary>
  /// Upload session data.
  /// </summary>
  [JsonObject(MemberSerialization.OptIn)]
  public class MyUploadSession
  {
    /// <summary>
    /// The URL endpoint that accepts PUT requests for byte ranges of the file.
    /// </summary>
    [JsonProperty(PropertyName = nameof(uploadUrl))]
    public string uploadUrl { get; set; }

    /// <summary>
    /// The date and time in UTC that the upload session will expire.
    /// The complete file must be uploaded before this expiration time is reached.
    /// </summary>
    [JsonProperty(PropertyName = nameof(expirationDateTime))]
    [JsonConverter(typeof(IsoDateTimeConverter))]
    public DateTime expirationDateTime { get; set; }

    /// <summary>
    /// Indicates a collection of byte ranges that are expected by the upload session,
    /// for example, ["12345-55232","77829-99375"].
    /// </summary>
    [JsonProperty(PropertyName = nameof(nextExpectedRanges))]
    public List<string> nextExpectedRanges { get; set; }

  }

  /// <summary>
  /// A class to wrap all SharePoint Online raw json strings and conver them into .NET objects.
  /// </summary>
  public class MySharePointOnlineDataParser
  {
    /// <summary>
    /// Converts JSON string to a .NET object using Newtonsoft.Json framework.
    /// <para>If your JSON string is something like:</para>
    /// <para>--MyBasicInfo myBasicInfo = MySharePointOnlineDataParser.Deserialize</para>
    /// <para>----{"@odata.context":"...","value":[{JSON object1},{JSON object2},{JSON object3}...}"</para>
    /// <para>In the above sample, set the __tagName__ parameter to be 'value' to discard unneccessary data.</para>
    /// <para>Otherwise leave the optional parameter __tagName__ to be empty.</para>
    /// </summary>
    /// <typeparam name="T">The type.</typeparam>
    /// <param name="json">The JSON string.</param>
    /// <param name="tagName">The optional key to control the most outside tag which is useless in our Deserialization.</param>
    /// <returns>The strong typed <typeparamref name="T"/>.</returns>
    public static T Deserialize<T>(string json, string tagName = "")
        where T : class, new()
    {
      if (string.IsNullOrEmpty(json) == true)
      {
        // Null or empty input gives null rather than an exception, so callers must check the
        // result before use.
        return null;
      }

      if (string.IsNullOrEmpty(tagName) == true)
      {
        // With no wrapper, the whole reply is mapped onto T. JSON fields without a matching
        // property are ignored, and properties with no matching field keep their defaults.
        return JsonConvert.DeserializeObject<T>(json);
      }
      else
      {
        // Parse throws when the top level of the reply is not a JSON object, for example an array
        // or malformed text.
        JObject res = JObject.Parse(json);
        // The wrapper field's value is turned back into JSON text and parsed a second time as T.
        // If the named field is missing, Property returns null and this line throws; unlike
        // GetValue, nothing here catches it. Since T must be a class, a wrapper holding an array
        // (such as "value":[...]) only fits if T can be read from a JSON array, such as a list
        // type.
        return JsonConvert.DeserializeObject<T>(res.Property(tagName).Value.ToString());
      }
    }

    /// <summary>
    /// Get value from the json string.
    /// <para>Official doc:</para>
    /// <para>https://www.newtonsoft.com/json/help/html/JTokenReader.htm</para>
    /// </summary>
    /// <param name="json">Json string.</param>
    /// <param name="tagName">The javascript tag name.</param>
    /// <returns>The value.</returns>
    public static string GetValue(string json, string tagName)
    {
      if (string.IsNullOrEmpty(json) == true)
      {
        // An empty reply gives null, the same result as a missing field.
        return null;
      }

      // Every failure inside this block, including malformed JSON or a top level that is not an
      // object, is reported as null. A field that is absent therefore looks the same as a reply
      // that could not be read at all.
      try
      {
        JObject res = JObject.Parse(json);

        // The name must match exactly, including case, because Property does no case-insensitive
        // lookup.
        if (res.Property(tagName) != null)
        {
          // Value.ToString() gives JSON text for objects and arrays, so nested content comes back
          // as an indented JSON fragment. A JSON null comes back as an empty string, not as null.
          return res.Property(tagName).Value.ToString();
        }

        return null;
      }
      catch
      {
        return null;
      }
    }
  }
}
