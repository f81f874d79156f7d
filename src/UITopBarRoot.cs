/*
 * Has no members; fields and statics hold it to reach the top bar's object.
 */
using UnityEngine;

public class UITopBarRoot : MonoBehaviour {
}
