/*
 * Maps an article's ID, title, author and date to lowercase XML elements for XmlSerializer.
 */
using System.Xml.Serialization;

namespace galsaRio
{
  public class Article
  {
    [XmlElement(ElementName = "id")]
    public int ID { get; set; }
    [XmlElement(ElementName = "title")]
    public string Title { get; set; }
    [XmlElement(ElementName = "author")]
    public string Author { get; set; }
    [XmlElement(ElementName = "date")]
    public string Date { get; set; }
  }
}
