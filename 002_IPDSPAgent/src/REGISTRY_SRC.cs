/*
 * Defines an enum that picks the registry hive: local machine or current user.
 */
using System.Security;
using Microsoft.Win32;
using log4net;

namespace IPDSPAgent
{
    enum REGISTRY_SRC { LOCALMACHINE=0, CURRENTUSER=1 }
}
