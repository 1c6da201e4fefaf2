/*
 * Reads identity attributes from the assembly that defines a given type. Each string getter
 * returns the first matching custom attribute's value, or an empty string when the assembly has
 * none. GetAssemblyGuid falls back to Guid.Empty in the same way. Inherited attributes are not
 * searched, and a null type makes Assembly.GetAssembly throw ArgumentNullException.
 */
using System;

namespace Pro.Reflection
{
  /// <summary>
  /// Reads the attributes of an assembly
  /// </summary>
  public static class Assembly
  {
    /// <summary>
    /// Reads the COM GuidAttribute. Its Value string must parse as a Guid, or the Guid constructor
    /// throws FormatException.
    /// </summary>
    public static Guid GetAssemblyGuid(Type type)
    {
      Guid typeLibGuid = Guid.Empty;

      // Resolves the assembly that defines type, which may differ from the calling assembly.
      System.Reflection.Assembly _assembly = System.Reflection.Assembly.GetAssembly(type);
      object[] attributeArray = _assembly.GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), false);
      
      if (attributeArray.Length > 0)
      {
        typeLibGuid = new Guid(((System.Runtime.InteropServices.GuidAttribute)attributeArray[0]).Value);
      }

      return typeLibGuid;
    }

    /// <summary>
    /// Returns an empty string both when no title attribute exists and when the attribute holds an
    /// empty title, and callers cannot tell these cases apart.
    /// </summary>
    public static string GetAssemblyTitle(Type type)
    {
      string title = string.Empty;

      System.Reflection.Assembly _assembly = System.Reflection.Assembly.GetAssembly(type);
      object[] attributeArray = _assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
      
      if (attributeArray.Length > 0)
      {
        title = ((System.Reflection.AssemblyTitleAttribute)attributeArray[0]).Title;
      }

      return title;
    }

    /// <summary>
    /// Read from the assembly name rather than from a custom attribute, so there is no empty
    /// fallback here.
    /// </summary>
    public static Version GetAssemblyVersion(Type type)
    {
      return System.Reflection.Assembly.GetAssembly(type).GetName().Version;
    }

    /// <summary>
    /// Returns an empty string both when the attribute is missing and when it is present but empty.
    /// </summary>
    public static string GetAssemblyDescription(Type type)
    {
      string description = string.Empty;

      System.Reflection.Assembly _assembly = System.Reflection.Assembly.GetAssembly(type);
      object[] attributeArray = _assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);
      
      if (attributeArray.Length > 0)
      {
        description = ((System.Reflection.AssemblyDescriptionAttribute)attributeArray[0]).Description;
      }

      return description;
    }

    /// <summary>
    /// Returns the product name from the first AssemblyProductAttribute, or an empty string if
    /// there is none.
    /// </summary>
    public static string GetAssemblyProduct(Type type)
    {
      string product = string.Empty;

      System.Reflection.Assembly _assembly = System.Reflection.Assembly.GetAssembly(type);
      object[] attributeArray = _assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
      
      if (attributeArray.Length > 0)
      {
        product = ((System.Reflection.AssemblyProductAttribute)attributeArray[0]).Product;
      } 
      
      return product;
    }

    public static string GetAssemblyCopyright(Type type)
    {
      string copyright = string.Empty;

      System.Reflection.Assembly _assembly = System.Reflection.Assembly.GetAssembly(type);
      object[] attributeArray = _assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
      
      if (attributeArray.Length > 0)
      {
        copyright = ((System.Reflection.AssemblyCopyrightAttribute)attributeArray[0]).Copyright;
      }
      
      return copyright;
    }

    /// <summary>
    /// Returns the company name from the first AssemblyCompanyAttribute, or an empty string if
    /// there is none.
    /// </summary>
    public static string GetAssemblyCompany(Type type)
    {
      string company = string.Empty;
      
      System.Reflection.Assembly _assembly = System.Reflection.Assembly.GetAssembly(type);
      object[] attributeArray = _assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false);

      if (attributeArray.Length > 0)
      {
        company = ((System.Reflection.AssemblyCompanyAttribute)attributeArray[0]).Company;
      }
      
      return company;
    }
  }
}
