/*
 * Defines two eCCType values: Normal is 0, Immune is 1.
 */
using DG.Tweening;
using GameDataEditor;
using UnityEngine;

public enum eCCType
{
    Normal,
    Immune,
}
