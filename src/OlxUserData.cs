/*
 * Carries one user's profile as text details, flags, a numeric id, an image array and an optional
 * nested showroom address. Each value sits behind a public property that reads and writes one
 * private field with no checks. Property names use lower case with underscores while the fields
 * use camel case, so a property and its field pair by meaning, not by spelling.
 */
using System.Diagnostics;

#pragma warning disable 1591

namespace Obsalin
{

    public class OlxUserData
    {
        
    /// <summary>
    /// Fields are hidden from the debugger so only the properties appear when an instance is
    /// inspected.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _about;

    /// <summary>
    /// Until set, every bool flag reads false, id reads 0 and every reference field reads null, so
    /// an unset flag cannot be told apart from an explicit false.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _anonymous;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _hasPhone;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _id;

    /// <summary>
    /// The setter keeps the array reference itself, so later changes a caller makes to that array
    /// show through images; the value may also be null or empty.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private OlxUserImages[] _images;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isBanned;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isBusiness;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isPhoneVisible;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _lang;

    /// <summary>
    /// Typed as object, so any value fits; a caller must test its runtime type before use, and a
    /// value type is boxed when assigned.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private object _locations;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _name;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _nameProvided;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _phone;

    /// <summary>
    /// Null unless assigned, so read its members only after a null check.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private OlxShowroomAddress _showroomAddress;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _verificationStatus;
        
        public string about
        {
            get => this._about;
            set => this._about = value;
        }
        
        public bool anonymous
        {
            get => this._anonymous;
            set => this._anonymous = value;
        }
        
        public bool has_phone
        {
            get => this._hasPhone;
            set => this._hasPhone = value;
        }
        
        public int id
        {
            get => this._id;
            set => this._id = value;
        }
        
        public OlxUserImages[] images
        {
            get => this._images;
            set => this._images = value;
        }
        
        public bool is_banned
        {
            get => this._isBanned;
            set => this._isBanned = value;
        }
        
        public bool is_business
        {
            get => this._isBusiness;
            set => this._isBusiness = value;
        }
        
        public bool is_phone_visible
        {
            get => this._isPhoneVisible;
            set => this._isPhoneVisible = value;
        }
        
        public string lang
        {
            get => this._lang;
            set => this._lang = value;
        }
        
        public object locations
        {
            get => this._locations;
            set => this._locations = value;
        }
        
        public string name
        {
            get => this._name;
            set => this._name = value;
        }
        
        public bool name_provided
        {
            get => this._nameProvided;
            set => this._nameProvided = value;
        }
        
        public string phone
        {
            get => this._phone;
            set => this._phone = value;
        }
        
        public OlxShowroomAddress showroom_address
        {
            get => this._showroomAddress;
            set => this._showroomAddress = value;
        }
        
        public string verification_status
        {
            get => this._verificationStatus;
            set => this._verificationStatus = value;
        }
}
}
