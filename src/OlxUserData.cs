/*
 * Plain data holders for one marketplace user: each public property reads and writes its own
 * private field with no checks, conversion or side effects, so the value you set is the value you
 * get. OlxUserData links to the other two types through its images array and showroom_address,
 * forming a small object tree that callers can fill and read in any order. Reference-typed members
 * are null until assigned, the bools start false and id starts at 0.
 */
namespace Obsalin;

public class OlxUserData
{
    /// <summary>
    /// The backing fields are the only state. Nothing here derives one field from another, so
    /// related values such as is_phone_visible and phone are not kept consistent with each other.
    /// </summary>
    private string? aboutField;
    private bool anonymousField;
    private bool has_phoneField;
    private int idField;
    private OlxUserImages[]? imagesField;
    private bool is_bannedField;
    private bool is_businessField;
    private bool is_phone_visibleField;
    private string? langField;
    private object? locationsField;
    private string? nameField;
    private bool name_providedField;
    private string? phoneField;
    private OlxShowroomAddress? showroom_addressField;
    private string? verification_statusField;
    public string? about
    {
        get
        {
            return this.aboutField;
        }
        set
        {
            this.aboutField = value;
        }
    }
    public bool anonymous
    {
        get
        {
            return this.anonymousField;
        }
        set
        {
            this.anonymousField = value;
        }
    }
    public bool has_phone
    {
        get
        {
            return this.has_phoneField;
        }
        set
        {
            this.has_phoneField = value;
        }
    }
    public int id
    {
        get
        {
            return this.idField;
        }
        set
        {
            this.idField = value;
        }
    }
    /// <summary>
    /// May be null or empty. The setter keeps the caller's array reference, so later changes to
    /// that array show through this property.
    /// </summary>
    public OlxUserImages[]? images
    {
        get
        {
            return this.imagesField;
        }
        set
        {
            this.imagesField = value;
        }
    }
    public bool is_banned
    {
        get
        {
            return this.is_bannedField;
        }
        set
        {
            this.is_bannedField = value;
        }
    }
    public bool is_business
    {
        get
        {
            return this.is_businessField;
        }
        set
        {
            this.is_businessField = value;
        }
    }
    public bool is_phone_visible
    {
        get
        {
            return this.is_phone_visibleField;
        }
        set
        {
            this.is_phone_visibleField = value;
        }
    }
    public string? lang
    {
        get
        {
            return this.langField;
        }
        set
        {
            this.langField = value;
        }
    }
    /// <summary>
    /// Typed as object, so any value or null is accepted; callers must check its runtime type
    /// before using it.
    /// </summary>
    public object? locations
    {
        get
        {
            return this.locationsField;
        }
        set
        {
            this.locationsField = value;
        }
    }
    public string? name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }
    public bool name_provided
    {
        get
        {
            return this.name_providedField;
        }
        set
        {
            this.name_providedField = value;
        }
    }
    public string? phone
    {
        get
        {
            return this.phoneField;
        }
        set
        {
            this.phoneField = value;
        }
    }
    /// <summary>
    /// Null when no showroom address has been assigned.
    /// </summary>
    public OlxShowroomAddress? showroom_address
    {
        get
        {
            return this.showroom_addressField;
        }
        set
        {
            this.showroom_addressField = value;
        }
    }
    public string? verification_status
    {
        get
        {
            return this.verification_statusField;
        }
        set
        {
            this.verification_statusField = value;
        }
    }
}
