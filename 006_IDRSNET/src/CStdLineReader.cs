namespace IDRSNET
{
    using System;
    using System.Runtime.ConstrainedExecution;

    using IDRS;

    /** @addtogroup ImageProcessPublicAPI Image Process Public API
    *  @{
    */


    /** Class that holds methods supporting StdLineReader easier */
    public class CStdLineReader : ILineReader
    {
        /** Managed array */
        protected byte[] m_bPixels;
        /** the number of lines in the m_bPixels array */
        protected UInt32 m_ui32LineCount;
        /** The number of bytes in each line in the m_bPixels array */
        protected UInt32 m_ui32ByteWidth;

        /**
        * Non-default Constructor 
        *<br>
        * @nogen<br>
        *@param xPixels the pixel data to copy
        *@param ui32LineCount the number of lines
        *@param ui32ByteWidth the number of bytes per line
        */
        public CStdLineReader(byte[] xPixels, UInt32 ui32LineCount, UInt32 ui32ByteWidth)
        {
           if (null == xPixels || ui32ByteWidth == 0)
           {
                throw new CIDRSException(
                      "E:\\CI\\LW64_comp\\idrs-idrs15\\iDRSv15\\sources\\IDRSNET\\CStdLineReader.h",
                      53,
                      ErrorCode.Failure);
           }

           m_bPixels = new byte[xPixels.Length];
           for (int i = 0; i < xPixels.Length; i++)
               m_bPixels[i] = xPixels[i];
           m_ui32LineCount = ui32LineCount;
           m_ui32ByteWidth = ui32ByteWidth;
        }

        /** Default Constructor */
        public CStdLineReader()
        {
            ; //Do nothing
        }

        /**
        * Get the line at the given index in the zero based list
        *<br>
        * Defined in "GenericIdrsFileOperations.h"<br>
        *Header: "CStdLineReader.h"<br>
        *Source: "CStdLineReader.cpp"<br>
        *Path: "IDRSNET/CStdLineReader.h"<br>
        *<br><p>
        * It returns the raw data buffer at that index based on the
        * byte width of the buffer passed to the constructor. Requested bytes
        * beyond that byte width are set to 0.
        *@param ui32Line the line number to get the data for
        *@param ui32Bytes the number of bytes to copy to the returned array
        *
        *@return C# Managed array
        *
        * @nogen<br>
        */
        public virtual byte[] GetLine(UInt32 ui32Line, UInt32 ui32Bytes)
        {
            // Guard check the values passed in
            if (ui32Line >= m_ui32LineCount)
            {
                throw new CIDRSException(
                    "E:\\CI\\LW64_comp\\idrs-idrs15\\iDRSv15\\sources\\IDRSNET\\CStdLineReader.h",
                    81,
                    ErrorCode.Failure);
            }

            UInt32 iLoop;

            byte[] bUserLine = new byte[ui32Bytes];
            UInt32 ui32LowestByteWidth = m_ui32ByteWidth;

            if (ui32Bytes <= ui32LowestByteWidth)
            {
                Array.Copy(m_bPixels, ui32LowestByteWidth * ui32Line, bUserLine, 0, ui32Bytes);
            }
            else
            {
                // Copy as much as we can
                Array.Copy(m_bPixels, ui32LowestByteWidth * ui32Line, bUserLine, 0, ui32LowestByteWidth);
                // Are we recieving more data than we have to give?
                if (m_ui32ByteWidth < ui32Bytes)
                {
                    // make the rest of the data lines 0.
                    for (iLoop = m_ui32ByteWidth; iLoop < ui32Bytes; iLoop++)
                    {
                        bUserLine[iLoop] = 0;
                    }
                }
            }

            GC.KeepAlive(this);
            return (bUserLine);
        }
    }

    /** @} */ // End IDRS Public members
}
