/*
 * Holds one page zone's type, bounding rectangle and language. The constructor and op_Assign each
 * build a separate rectangle from the source's four edges. Init supplies defaults, and Equals
 * compares all three fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    // Class representing one zone of the page (type, coordinates, language)
    public class CIDRSDocZone
    {
        private eZoneType m_evZoneType;
        private CIDRSRect m_objCoordinates;
        private Language m_lLanguage;

        /// <summary>
        /// argCoordinates must not be null. lZoneLanguage is stored as given.
        /// </summary>
        public CIDRSDocZone(eZoneType evZoneType, CIDRSRect argCoordinates, Language lZoneLanguage)
        {
            m_evZoneType = evZoneType;
            m_objCoordinates = new CIDRSRect(argCoordinates.Top, argCoordinates.Left, argCoordinates.Bottom, argCoordinates.Right);
            m_lLanguage = lZoneLanguage;
        }

        public CIDRSDocZone()
        {
            Init();
        }

        /// <summary>
        /// Self-assignment is skipped, and a null argToAssign fails on the first field read.
        /// Returns this so assignments can be chained.
        /// </summary>
        [SpecialName]
        public CIDRSDocZone op_Assign(CIDRSDocZone argToAssign)
        {
            if (this != argToAssign)
            {
                m_evZoneType = argToAssign.m_evZoneType;
                m_objCoordinates = new CIDRSRect(argToAssign.m_objCoordinates.Top, argToAssign.m_objCoordinates.Left, argToAssign.m_objCoordinates.Bottom, argToAssign.m_objCoordinates.Right);
                m_lLanguage = argToAssign.m_lLanguage;
            }
            return this;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object argOther)
        {
            // Requires the exact same runtime type before comparing type, rectangle and language.
            if (argOther == null || GetType() != argOther.GetType())
            {
                return false;
            }
            CIDRSDocZone other = (CIDRSDocZone)argOther;
            return m_evZoneType == other.m_evZoneType &&
                m_objCoordinates.Equals(other.m_objCoordinates) &&
                m_lLanguage == other.m_lLanguage;
        }

        public eZoneType ZoneType
        {
            get { return m_evZoneType; }
        }

        public CIDRSRect Coordinates
        {
            get { return m_objCoordinates; }
        }

        public Language ZoneLanguage
        {
            get { return m_lLanguage; }
        }

        /// <summary>
        /// Defaults used by the parameterless constructor: a text zone, an empty-constructed
        /// rectangle and English as the language.
        /// </summary>
        private void Init()
        {
            m_evZoneType = eZoneType.Text;
            m_objCoordinates = new CIDRSRect();
            m_lLanguage = Language.English;
        }
    }
}
