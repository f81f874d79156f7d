/*
 * Data holders for a member-check reply: a success flag, an id, and device details with
 * force-update prompt text.
 */
using UnityEngine;

public class CHECK_MEMBER
{
    public string success;
    public CHECK_MEMBER_RESULT result;
    public string id;
}
public class CHECK_MEMBER_RESULT
{
    public string device_id;
    public string device_os;
    public string force_update;
    public string title;
    public string message;
    public string link;
}
