/*
 * Turns the running system's platform and version numbers, read from Environment.OSVersion, into a
 * readable Windows name, and exposes the raw version string beside it. Any platform or version
 * number not listed leaves the name as "UNKNOWN".
 */
namespace pelsaZo.Extensions
{
    using System;

    public static class OSVersion
    {
        public static string GetOSName
        {
            get
            {
                OperatingSystem currentOS = Environment.OSVersion;
                string osName = "UNKNOWN";

                // Only the Win32Windows and Win32NT platforms are mapped; Unix and others fall
                // through to the default.
                switch (currentOS.Platform)
                {
                    case PlatformID.Win32Windows:
                        {
                            // Within Win32Windows the minor number picks the release: 0, 10 or 90.
                            switch (currentOS.Version.Minor)
                            {
                                case 0:
                                    osName = "Windows 95";
                                    break;
                                case 10:
                                    // Minor 10 names Second Edition only when the revision's text
                                    // equals the listed value, otherwise plain Windows 98.
                                    if (currentOS.Version.Revision.ToString() == "2222A")
                                    {
                                        osName = "Windows 98 Second Edition";
                                    }
                                    else
                                    {
                                        osName = "Windows 98";
                                    }

                                    break;
                                case 90:
                                    osName = "Windows Me";
                                    break;
                            }

                            break;
                        }

                    case PlatformID.Win32NT:
                        {
                            // Within Win32NT the major number picks the family; major 5 also needs
                            // minor 0, 1 or 2, else the name stays UNKNOWN.
                            switch (currentOS.Version.Major)
                            {
                                case 3:
                                    osName = "Windows NT 3.51";
                                    break;
                                case 4:
                                    osName = "Windows NT 4.0";
                                    break;
                                case 5:
                                    if (currentOS.Version.Minor == 0)
                                    {
                                        osName = "Windows 2000";
                                    }
                                    else if (currentOS.Version.Minor == 1)
                                    {
                                        osName = "Windows XP";
                                    }
                                    else if (currentOS.Version.Minor == 2)
                                    {
                                        osName = "Windows Server 2003";
                                    }

                                    break;
                                // Major 6 maps to Vista whatever the minor number, and majors
                                // above 6 stay UNKNOWN.
                                case 6:
                                    osName = "Windows Vista";
                                    break;
                            }

                            break;
                        }
                }

                return osName;
            }
        }

        public static string GetOSVersion
        {
            get
            {
                // Formats all version parts with dots, for example Version(6, 1, 7601, 0) gives
                // "6.1.7601.0".
                return Environment.OSVersion.Version.ToString();
            }
        }
    }
}
