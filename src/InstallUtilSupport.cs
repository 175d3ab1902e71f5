/*
 * Exposes the inherited snap-in installer through an empty subclass marked RunInstaller(true), and
 * adds no behavior of its own.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using System.Management;
using System.DirectoryServices;

using Microsoft.ManagementConsole;

namespace TsPowerAdmin
{
    [RunInstaller(true)]
    public class InstallUtilSupport: SnapInInstaller
    { 
        // Note: the InstallUtil program requires this support class 
        // to execute methods of SnapInInstaller. 
    } 
}
