/*
 * Lists AI action kinds; None is -1, Count equals three.
 */
using DG.Tweening;
using GameDataEditor;
using UnityEngine;
using UnityEngine.UI;

public enum eAiAction
{
    None = -1,
    Skill,
    Hero,
    Wait,
    Count,
}
