// Stand-in for Outlook's COM interop (Outlook is a host program that can't be had here, and Mono has no COM): the
// members that the contacts import calls. Creating the application fails as it does where Outlook is not installed.
using System;
using System.Runtime.InteropServices;

namespace Outlook
{
    public class Application
    {
        public Application()
        {
            throw new COMException("Outlook is not installed on this machine.", unchecked((int)0x80040154));
        }

        public NameSpace GetNamespace(string type)
        {
            throw new NotSupportedException();
        }
    }

    public enum OlDefaultFolders
    {
        olFolderContacts = 10
    }

    public interface NameSpace
    {
        MAPIFolder GetDefaultFolder(OlDefaultFolders folderType);
    }

    public interface MAPIFolder
    {
        Items Items { get; }
    }

    public interface Items
    {
        int Count { get; }
        object Item(object index);
    }

    public interface ContactItem
    {
        string FullName { get; }
        string Department { get; }
        string JobTitle { get; }
        DateTime Birthday { get; }
        string PrimaryTelephoneNumber { get; }
        string CompanyMainTelephoneNumber { get; }
        string BusinessTelephoneNumber { get; }
        string Business2TelephoneNumber { get; }
        string AssistantTelephoneNumber { get; }
        string MobileTelephoneNumber { get; }
        string HomeTelephoneNumber { get; }
        string Home2TelephoneNumber { get; }
        string BusinessFaxNumber { get; }
        string HomeFaxNumber { get; }
        string BusinessAddress { get; }
        string HomeAddress { get; }
        string CompanyName { get; }
        string Email1Address { get; }
    }
}
