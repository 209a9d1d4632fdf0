/*
 * Maps the root Games element: one Launcher element, plus Game elements repeated directly under
 * the root without a wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    [XmlRootAttribute("Games")]
    public class  Games
    {
        [XmlElement("Launcher")]
        public Launcher Launcher { get; set; }

        [XmlElement("Game")]
        public List<Game> Game { get; set; }
    }
}
