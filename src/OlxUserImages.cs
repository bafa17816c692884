/*
 * Describes one image entry with an external id, a height, a numeric id and a url, each behind a
 * property that reads and writes one hidden private field without checks.
 */
using System.Diagnostics;

#pragma warning disable 1591

namespace Obsalin
{

    public class OlxUserImages
    {

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _externalId;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _height;

    /// <summary>
    /// This id is a long while the user id is an int, so copying it into an int needs an explicit,
    /// possibly truncating conversion.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private long _id;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _url;
        
        public string external_id
        {
            get => this._externalId;
            set => this._externalId = value;
        }
        
        public int height
        {
            get => this._height;
            set => this._height = value;
        }
        
        public long id
        {
            get => this._id;
            set => this._id = value;
        }
        
        public string url
        {
            get => this._url;
            set => this._url = value;
        }
}
}
