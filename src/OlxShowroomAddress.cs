/*
 * Holds a postal address and its coordinates as eight strings, each behind a public property that
 * reads and writes one private field without checks. Nothing is parsed or validated, so null,
 * empty or malformed text is stored as given.
 */
using System.Diagnostics;

#pragma warning disable 1591

namespace Obsalin
{

    public class OlxShowroomAddress
    {

    /// <summary>
    /// Backing fields are hidden from the debugger so an inspected instance shows each value once,
    /// through its property.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _pincode;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _addressLine1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _addressLine2;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _locality;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _city;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _state;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _latitude;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _longitude;
        
        /// <summary>
        /// Pincode is the one property with a capital letter, so code that matches members by name
        /// must use these exact spellings.
        /// </summary>
        public string Pincode
        {
            get => this._pincode;
            set => this._pincode = value;
        }
        
        public string addressLine1
        {
            get => this._addressLine1;
            set => this._addressLine1 = value;
        }
        
        public string addressLine2
        {
            get => this._addressLine2;
            set => this._addressLine2 = value;
        }
        
        public string locality
        {
            get => this._locality;
            set => this._locality = value;
        }
        
        public string city
        {
            get => this._city;
            set => this._city = value;
        }
        
        public string state
        {
            get => this._state;
            set => this._state = value;
        }
        
        /// <summary>
        /// Coordinates stay as text, so a caller needing numbers must parse latitude and longitude
        /// itself and handle text that fails to parse.
        /// </summary>
        public string latitude
        {
            get => this._latitude;
            set => this._latitude = value;
        }
        
        public string longitude
        {
            get => this._longitude;
            set => this._longitude = value;
        }
}
}
