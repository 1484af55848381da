// Stand-in for the CAD host's customization engine (part of NativeHost, the global class of host
// functions): it reads a customization file into native objects. The stand-in file is XML (see
// README): each element becomes a native object of that kind, its attributes the object's values,
// its child elements the object's children.
using System;
using System.IO;
using System.Xml;

public static unsafe partial class NativeHost
{
    /// <summary>Reads the customization file fileName; null when it is missing or unreadable.</summary>
    public static CFxUIGroup* ReadCustomizationFile(string fileName)
    {
        XmlDocument document = new XmlDocument();
        try
        {
            document.Load(fileName);
        }
        catch (Exception e) when (e is IOException || e is XmlException || e is UnauthorizedAccessException || e is ArgumentException)
        {
            return null;
        }
        if (document.DocumentElement.Name != "MenuGroup")
            return null;
        return (CFxUIGroup*)ReadObject(document.DocumentElement);
    }

    private static IntPtr ReadObject(XmlElement element)
    {
        CFxUIObject data = new CFxUIObject(element.Name);
        foreach (XmlAttribute attribute in element.Attributes)
            data[attribute.Name] = attribute.Value;
        foreach (XmlNode child in element.ChildNodes)
        {
            if (child is XmlElement)
                data.Children.Add(ReadObject((XmlElement)child));
        }
        return data.Create();
    }
}
