using System;

namespace ralridor
{
    /// <summary>
    /// Operator console data held on an exchange node. The directory, node and entity numbers are
    /// read-only here, while the group ID, associated set MCDU and MAC address also have setters.
    /// Every member except getDirectoryNumber documents ZaldatoProblemException, so callers of the
    /// others must be ready to handle it.
    /// </summary>
    public interface Attendant 
    {
        /// <summary>
        /// Returns the attendant's dir num
        /// </summary>
        /// <returns>attendant's dir num</returns>
        string getDirectoryNumber();

        /// <summary>
        /// Returns the node number of the attendant
        /// </summary>
        /// <returns>node number</returns>
        /// <exception cref="ZaldatoProblemException"></exception>
        int getNodeNumber();

        /// <summary>
        /// Sets the attendant group ID
        /// </summary>
        /// <param name="attendantGroupId"></param>
        /// <exception cref="ZaldatoProblemException"></exception>
        void setAttendantGroupId(int attendantGroupId);

        /// <summary>
        /// Returns the attendant group ID
        /// </summary>
        /// <returns>attendant grou id</returns>
        /// <exception cref="ZaldatoProblemException"></exception>
        int getAttendantGroupId();

        /// <summary>
        /// Returns the entity numbet of the attendant
        /// </summary>
        /// <returns>entity number</returns>
        /// <exception cref="ZaldatoProblemException"></exception>
        int getEntityNumber();

        /// <summary>
        /// gets the associated set MCDU
        /// </summary>
        /// <exception cref="ZaldatoProblemException"></exception>
        string getAssociatedSetMCDU();

        /// <summary>
        /// sets the associated set MCDU
        /// </summary>
        /// <param name="associatedSetMCDU"></param>
        /// <exception cref="ZaldatoProblemException"></exception>
        void setAssociatedSetMCDU(string associatedSetMCDU);

        /// <summary>
        /// return the MAC address 
        /// </summary>
        /// <returns>ethernet address</returns>
        /// <exception cref="ZaldatoProblemException"></exception>
        string getEthernetAddress();

        /// <summary>
        /// Set the attendant's MAC address
        /// 
        /// </summary>
        /// <param name="ethernetAddress"></param>
        /// <exception cref="ZaldatoProblemException"></exception>
        void setEthernetAddress(String ethernetAddress);
    }
}
