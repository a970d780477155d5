/*
 * Holds a showroom's postal address and its coordinates as eight strings, with each property
 * passing values straight to and from its private field. This directive turns off nullable
 * annotations, so these string members raise no null warnings even though they are null until
 * assigned.
 */
#nullable disable

namespace Obsalin;

public class OlxShowroomAddress
{
    private string pincodeField;

    private string addressLine1Field;

    private string addressLine2Field;

    private string localityField;

    private string cityField;

    private string stateField;

    private string latitudeField;

    private string longitudeField;
    /// <summary>
    /// Pincode alone uses Pascal case, but it behaves the same as the other properties.
    /// </summary>
    public string Pincode
    {
        get
        {
            return pincodeField;
        }
        set
        {
            pincodeField = value;
        }
    }
    public string addressLine1
    {
        get
        {
            return addressLine1Field;
        }
        set
        {
            addressLine1Field = value;
        }
    }
    public string addressLine2
    {
        get
        {
            return addressLine2Field;
        }
        set
        {
            addressLine2Field = value;
        }
    }
    public string locality
    {
        get
        {
            return localityField;
        }
        set
        {
            localityField = value;
        }
    }
    public string city
    {
        get
        {
            return cityField;
        }
        set
        {
            cityField = value;
        }
    }
    public string state
    {
        get
        {
            return stateField;
        }
        set
        {
            stateField = value;
        }
    }
    /// <summary>
    /// Latitude and longitude are kept as text with no parsing or range check; callers converting
    /// them to numbers must handle null, empty or malformed values themselves.
    /// </summary>
    public string latitude
    {
        get
        {
            return latitudeField;
        }
        set
        {
            latitudeField = value;
        }
    }
    public string longitude
    {
        get
        {
            return longitudeField;
        }
        set
        {
            longitudeField = value;
        }
    }
}
