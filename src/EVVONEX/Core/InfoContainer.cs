/*
 * Loads the stored info text for either the base or the temp location when constructed and exposes
 * its raw content, version, package version and second header line. If the file is missing, or has
 * fewer than three newline-separated parts, the version fields stay null.
 */
using System;
using System.IO;
namespace EVVONEX.Core
{
    public class InfoContainer
    {
        string infoPath;
        EInfoContainerType curType;
        string version;
        string packageVerion;
        string secondLine;
        string content;
        public InfoContainer(EInfoContainerType ty)
        {
            curType = ty;
            switch (curType)
            {
                case EInfoContainerType.Base:
                    infoPath = PathManager.BaseHotInfo();
                    break;
                case EInfoContainerType.Temp:
                    infoPath = PathManager.TempHotInfo();
                    break;
            }
            ReadContent();
        }
        public string Version
        {
            get
            {
                return version;
            }
        }
        public string PackageVerion
        {
            get
            {
                return packageVerion;
            }
        }
        public string SecondLine
        {
            get
            {
                return secondLine;
            }
        }
        public string Content
        {
            get
            {
                return content;
            }
        }
        /// <summary>
        /// For a type other than Base or Temp, infoPath is null and File.Exists returns false, so
        /// nothing is read.
        /// </summary>
        void ReadContent()
        {
            if (File.Exists(infoPath))
            {
                content = File.ReadAllText(infoPath);
            }
            if (content != null)
            {
                // Splits only on '\n', so a file with "\r\n" line endings leaves a trailing '\r'
                // on each part, including secondLine.
                string[] temp = content.Split(new char[] { '\n' });
                if (temp.Length > 2)                 {
                    string[] vers = ResFileManager.Instance.GetVersionFromString(temp);
                    // The first element from GetVersionFromString is the version; a second
                    // element, when present, is the package version.
                    version = vers[0];
                    if(vers.Length > 1)
                    {
                        packageVerion = vers[1];
                    }
                    secondLine = GetSecondLineFromString(temp);
                }
            }
        }
        /// <summary>
        /// Returns the raw second line, but only when the text has more than two parts.
        /// </summary>
        string GetSecondLineFromString(string[] strArray)
        {
            if (strArray.Length > 2)
            {
                string secondLine = strArray[1];
                return secondLine;
            }
            return null;
        }
    }
}
