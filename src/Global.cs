using System;
using System.Collections.Generic;
using Spine.Unity;
using UnityEngine;

public static class Global {
    static Dictionary<string, string> _textDic = new Dictionary<string, string>();

    public static Dictionary<string, SkeletonDataAsset> _SSdDic = new Dictionary<string, SkeletonDataAsset>();

    /// <summary>
    /// Loads the text table (a key, a tab and its text a line) and each tower kind's skeleton data
    /// asset, kept under the kind's name.
    /// </summary>
    public static void loadData() {
        string table = Resources.Load<TextAsset>("Data/TextTable").text;
        foreach (string line in table.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)) {
            string[] cols = line.Split('\t');
            _textDic[cols[0]] = cols[1];
        }

        foreach (ePrefabs eKind in Enum.GetValues(typeof(ePrefabs))) {
            _SSdDic[eKind.ToString()] = Resources.Load<SkeletonDataAsset>("Spine/" + eKind.ToString());
        }
    }

    public static string getText(string key) {
        return _textDic[key];
    }
}
