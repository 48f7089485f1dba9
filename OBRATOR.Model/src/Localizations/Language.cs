/*
 * Defines a language and its localized string resources. A Language carries its culture, flag
 * image, publish flag and display order, plus a list of LocaleStringResource items. Each item
 * points back to its Language through a settable property, but neither side keeps the other in
 * sync, so callers must link both ends.
 */
using System;
using System.Collections.Generic;
using OBRATOR.Model.Shared;

namespace OBRATOR.Model.Localizations
{
    [Serializable]
    public class Language : BaseEntity
    {
        /// <summary>
        /// Stays 0 from every constructor until it is assigned. The BaseEntity key is null, so
        /// Equals compares references, not this id.
        /// </summary>
        private int _languageid;
        private string _name;
        private string _languageculture;
        private string _flagimagefilename;
        private bool _published;
        private int _displayorder;
        /// <summary>
        /// No constructor creates this list, so it is null until LocaleStringResource is assigned.
        /// </summary>
        private IList<LocaleStringResource> _localestringresource;

        public Language() { }
        public Language(string name, string languageculture, string flagimagefilename, bool published, int displayorder)
        {
            _name = name;
            _languageculture = languageculture;
            _flagimagefilename = flagimagefilename;
            _published = published;
            _displayorder = displayorder;
        }

        /// <summary>
        /// Works like the five-argument form but leaves the flag image file name null.
        /// </summary>
        public Language(string name, string languageculture, bool published, int displayorder)
        {
            _name = name;
            _languageculture = languageculture;
            _published = published;
            _displayorder = displayorder;
        }

        public int LanguageId { get { return _languageid; } set { _languageid = value; } }
        public string Name { get { return _name; } set { _name = value; } }
        public string LanguageCulture { get { return _languageculture; } set { _languageculture = value; } }
        public string FlagImageFileName { get { return _flagimagefilename; } set { _flagimagefilename = value; } }
        public bool Published { get { return _published; } set { _published = value; } }
        public int DisplayOrder { get { return _displayorder; } set { _displayorder = value; } }
        public IList<LocaleStringResource> LocaleStringResource { get { return _localestringresource; } set { _localestringresource = value; } }
    }

    [Serializable]
    public class LocaleStringResource : ValueObject
    {
        private Language _language;
        private string _resourcename;
        private string _resourcevalue;

        /// <summary>
        /// Leaves Language null, so it must be set to attach the resource to a language.
        /// </summary>
        public LocaleStringResource(string resourcename, string resourcevalue)
        {
            _resourcename = resourcename;
            _resourcevalue = resourcevalue;
        }

        public Language Language { get { return _language; } set { _language = value; } }
        public string ResourceName { get { return _resourcename; } set { _resourcename = value; } }
        public string ResourceValue { get { return _resourcevalue; } set { _resourcevalue = value; } }
    }
}
