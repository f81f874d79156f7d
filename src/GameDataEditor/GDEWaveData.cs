/*
 * Holds one record of the "Wave" schema under a string key and keeps its typed fields in step with
 * GDEDataManager. Each scalar property setter writes to the manager only when the new value
 * differs, while the three list fields are public and reach the manager only through their Set_
 * methods. Loading takes values from a dictionary first and then lets saved data in the manager
 * override them. SaveToDict turns the fields back into a dictionary tagged with the schema, the
 * Reset_ methods reset a key in the manager and read it back into its field, and ShallowClone
 * copies the record under a new GUID key.
 */
using System;
using System.Collections.Generic;

namespace GameDataEditor
{
    public class GDEWaveData : IGDEData
    {
		#region Key Names
        /// <summary>
        /// These names are the keys for both the dictionaries read and written here and every
        /// GDEDataManager call, so renaming one changes which stored value it loads and saves.
        /// </summary>
        static string WaveNoKey = "WaveNo";
        static string GroupCount1Key = "GroupCount1";
        static string MonsterLevel1Key = "MonsterLevel1";
        static string MonsterQty1Key = "MonsterQty1";
        static string GroupCount2Key = "GroupCount2";
        static string MonsterLevel2Key = "MonsterLevel2";
        static string MonsterQty2Key = "MonsterQty2";
        static string GoldAdsKey = "GoldAds";
        static string JewelKey = "Jewel";
        static string GroupTime1Key = "GroupTime1";
        static string GroupTime2Key = "GroupTime2";
        static string GoldKey = "Gold";
        static string MonsterList1Key = "MonsterList1";
        static string MonsterList2Key = "MonsterList2";
        #endregion	

		#region Backing Fields
        /// <summary>
        /// Load and reset methods assign these fields directly, not through the setters, so those
        /// paths never call SetInt or SetFloat.
        /// </summary>
        int _WaveNo;
        int _GroupCount1;
        int _MonsterLevel1;
        int _MonsterQty1;
        int _GroupCount2;
        int _MonsterLevel2;
        int _MonsterQty2;
        int _GoldAds;
        int _Jewel;
        float _GroupTime1;
        float _GroupTime2;
        /// <summary>
        /// Public fields with no setter logic: adding to, removing from or replacing a list does
        /// not reach the manager until the matching Set_ method runs. They stay null until a load
        /// or an assignment fills them.
        /// </summary>
        public List<int> Gold;
        public List<string> MonsterList1;
        public List<string> MonsterList2;
        #endregion	

        #region Constructors
        /// <summary>
        /// The key goes to the base type, and the schema and key pair is registered with the
        /// manager; ShallowClone relies on this to register its fresh GUID key.
        /// </summary>
        public GDEWaveData(string key)
            : base(key)
        {
			GDEDataManager.RegisterItem( this.SchemaName(), key );
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The setter compares first, so assigning the current value writes nothing. A change
        /// updates the field, then stores it under _key and WaveNoKey. Every int property below
        /// follows this pattern.
        /// </summary>
        public int WaveNo
		{	
            get { return _WaveNo; }
            set { 
					if ( _WaveNo != value )
					{
						_WaveNo = value;
						GDEDataManager.SetInt( _key, WaveNoKey, _WaveNo );
					}
				}
			}

        public int GroupCount1
		{	
            get { return _GroupCount1; }
            set { 
					if ( _GroupCount1 != value )
					{
						_GroupCount1 = value;
						GDEDataManager.SetInt( _key, GroupCount1Key, _GroupCount1 );
					}
				}
			}

        public int MonsterLevel1
		{	
            get { return _MonsterLevel1; }
            set { 
					if ( _MonsterLevel1 != value )
					{
						_MonsterLevel1 = value;
						GDEDataManager.SetInt( _key, MonsterLevel1Key, _MonsterLevel1 );
					}
				}
			}

        public int MonsterQty1
		{	
            get { return _MonsterQty1; }
            set { 
					if ( _MonsterQty1 != value )
					{
						_MonsterQty1 = value;
						GDEDataManager.SetInt( _key, MonsterQty1Key, _MonsterQty1 );
					}
				}
			}

        public int GroupCount2
		{	
            get { return _GroupCount2; }
            set { 
					if ( _GroupCount2 != value )
					{
						_GroupCount2 = value;
						GDEDataManager.SetInt( _key, GroupCount2Key, _GroupCount2 );
					}
				}
			}

        public int MonsterLevel2
		{	
            get { return _MonsterLevel2; }
            set { 
					if ( _MonsterLevel2 != value )
					{
						_MonsterLevel2 = value;
						GDEDataManager.SetInt( _key, MonsterLevel2Key, _MonsterLevel2 );
					}
				}
			}

        public int MonsterQty2
		{	
            get { return _MonsterQty2; }
            set { 
					if ( _MonsterQty2 != value )
					{
						_MonsterQty2 = value;
						GDEDataManager.SetInt( _key, MonsterQty2Key, _MonsterQty2 );
					}
				}
			}

        public int GoldAds
		{	
            get { return _GoldAds; }
            set { 
					if ( _GoldAds != value )
					{
						_GoldAds = value;
						GDEDataManager.SetInt( _key, GoldAdsKey, _GoldAds );
					}
				}
			}

        public int Jewel
		{	
            get { return _Jewel; }
            set { 
					if ( _Jewel != value )
					{
						_Jewel = value;
						GDEDataManager.SetInt( _key, JewelKey, _Jewel );
					}
				}
			}

        /// <summary>
        /// The float setters use exact equality, so a change of even one float step causes a write.
        /// NaN never equals itself, so assigning NaN writes every time, even when the field already
        /// holds NaN.
        /// </summary>
        public float GroupTime1
		{	
            get { return _GroupTime1; }
            set { 
					if ( _GroupTime1 != value )
					{
						_GroupTime1 = value;
						GDEDataManager.SetFloat( _key, GroupTime1Key, _GroupTime1 );
					}
				}
			}

        public float GroupTime2
		{	
            get { return _GroupTime2; }
            set { 
					if ( _GroupTime2 != value )
					{
						_GroupTime2 = value;
						GDEDataManager.SetFloat( _key, GroupTime2Key, _GroupTime2 );
					}
				}
			}
        #endregion	

		#region Save Custom Keys
        /// <summary>
        /// Stores the current Gold list under this record's key. Call it after any change to Gold,
        /// because nothing else pushes list contents to the manager.
        /// </summary>
        public void Set_Gold()
        {
            GDEDataManager.SetIntList(_key, GoldKey, Gold );
        }

        public void Set_MonsterList1()
        {
            GDEDataManager.SetStringList(_key, MonsterList1Key, MonsterList1 );
        }

        public void Set_MonsterList2()
        {
            GDEDataManager.SetStringList(_key, MonsterList2Key, MonsterList2 );
        }
        #endregion	

        #region Dict. Methods
        #region Save To Dict.

        /// <summary>
        /// Builds a fresh dictionary from the in-memory fields rather than from the manager. The
        /// "_gdeSchema" entry names the schema, and each field is merged in under its key through
        /// ToGDEDict.
        /// </summary>
        public override Dictionary<string, object> SaveToDict()
        {
            var dict = new Dictionary<string, object>();
            dict.Add("_gdeSchema", "Wave" );
            dict.Merge( WaveNo.ToGDEDict(WaveNoKey));
            dict.Merge( GroupCount1.ToGDEDict(GroupCount1Key));
            dict.Merge( MonsterLevel1.ToGDEDict(MonsterLevel1Key));
            dict.Merge( MonsterQty1.ToGDEDict(MonsterQty1Key));
            dict.Merge( GroupCount2.ToGDEDict(GroupCount2Key));
            dict.Merge( MonsterLevel2.ToGDEDict(MonsterLevel2Key));
            dict.Merge( MonsterQty2.ToGDEDict(MonsterQty2Key));
            dict.Merge( GoldAds.ToGDEDict(GoldAdsKey));
            dict.Merge( Jewel.ToGDEDict(JewelKey));
            dict.Merge( GroupTime1.ToGDEDict(GroupTime1Key));
            dict.Merge( GroupTime2.ToGDEDict(GroupTime2Key));
            // The list fields go in as they stand; a list that was never loaded or assigned is
            // still null at this point.
            dict.Merge( Gold.ToGDEDict(GoldKey) );
            dict.Merge( MonsterList1.ToGDEDict(MonsterList1Key) );
            dict.Merge( MonsterList2.ToGDEDict(MonsterList2Key) );
  			return dict;
        }
		#endregion

		#region UpdateCustomItems()

		/// <summary>
		/// Left empty, so calling it with either argument value has no effect on this record.
		/// </summary>
		public override void UpdateCustomItems( bool rebuildKeyList = false )
		{
		}

		#endregion	
	
        #region Load Dict.

        /// <summary>
        /// _key is set first because LoadFromSavedData and every later setter and Set_ call use it.
        /// With a null dict only saved data is read, and it falls back to whatever the fields
        /// already hold.
        /// </summary>
        public override void LoadFromDict(string dataKey, Dictionary<string, object> dict)
        {
            _key = dataKey;

            if( dict == null)
            {
                LoadFromSavedData( dataKey );
                return;
            }
            // Get backing variables loaded from the dict.
            dict.TryGetInt( WaveNoKey, out _WaveNo );
            // Each TryGet call writes straight into a backing field through out, so no setter runs
            // and nothing is written back to the manager.
            dict.TryGetInt( GroupCount1Key, out _GroupCount1 );
            dict.TryGetInt( MonsterLevel1Key, out _MonsterLevel1 );
            dict.TryGetInt( MonsterQty1Key, out _MonsterQty1 );
            dict.TryGetInt( GroupCount2Key, out _GroupCount2 );
            dict.TryGetInt( MonsterLevel2Key, out _MonsterLevel2 );
            dict.TryGetInt( MonsterQty2Key, out _MonsterQty2 );
            dict.TryGetInt( GoldAdsKey, out _GoldAds );
            dict.TryGetInt( JewelKey, out _Jewel );
            // The two group times are floats, so they use TryGetFloat instead of TryGetInt.
            dict.TryGetFloat( GroupTime1Key, out _GroupTime1 );
            dict.TryGetFloat( GroupTime2Key, out _GroupTime2 );
            // The list fields get new references here, so any list a caller held from before is no
            // longer the one this record uses.
            dict.TryGetIntList( GoldKey, out Gold );
            dict.TryGetStringList( MonsterList1Key, out MonsterList1 );
            dict.TryGetStringList( MonsterList2Key, out MonsterList2 );

            // This must run after the dictionary step so saved values win. Example: dict WaveNo 3
            // with saved WaveNo 5 ends at 5; with nothing saved it stays 3.
            LoadFromSavedData( dataKey );
        }

        /// <summary>
        /// Sets _key again because this method can be called on its own as well as from
        /// LoadFromDict.
        /// </summary>
        public override void LoadFromSavedData(string dataKey)
        {
            _key = dataKey;
            // Get saved values. If unset, default values are what's already in the backing fields.
            _WaveNo = GDEDataManager.GetInt( _key, WaveNoKey, _WaveNo );
            _GroupCount1 = GDEDataManager.GetInt( _key, GroupCount1Key, _GroupCount1 );
            _MonsterLevel1 = GDEDataManager.GetInt( _key, MonsterLevel1Key, _MonsterLevel1 );
            _MonsterQty1 = GDEDataManager.GetInt( _key, MonsterQty1Key, _MonsterQty1 );
            _GroupCount2 = GDEDataManager.GetInt( _key, GroupCount2Key, _GroupCount2 );
            _MonsterLevel2 = GDEDataManager.GetInt( _key, MonsterLevel2Key, _MonsterLevel2 );
            _MonsterQty2 = GDEDataManager.GetInt( _key, MonsterQty2Key, _MonsterQty2 );
            _GoldAds = GDEDataManager.GetInt( _key, GoldAdsKey, _GoldAds );
            _Jewel = GDEDataManager.GetInt( _key, JewelKey, _Jewel );
            _GroupTime1 = GDEDataManager.GetFloat( _key, GroupTime1Key, _GroupTime1 );
            _GroupTime2 = GDEDataManager.GetFloat( _key, GroupTime2Key, _GroupTime2 );
            Gold = GDEDataManager.GetIntList( _key, GoldKey, Gold );
            MonsterList1 = GDEDataManager.GetStringList( _key, MonsterList1Key, MonsterList1 );
            MonsterList2 = GDEDataManager.GetStringList( _key, MonsterList2Key, MonsterList2 );
        }
        #endregion

        #endregion

        #region Data Methods
        /// <summary>
        /// The new GUID key gets registered by the constructor. The scalars go through the clone's
        /// setters, which start from 0 or 0f, so only non-zero values trigger a write. Example:
        /// WaveNo 4 calls SetInt, while WaveNo 0 writes nothing.
        /// </summary>
        public GDEWaveData ShallowClone()
        {
            string key = Guid.NewGuid().ToString();
            GDEWaveData clone = new GDEWaveData(key);

            clone.WaveNo = WaveNo;
            clone.GroupCount1 = GroupCount1;
            clone.MonsterLevel1 = MonsterLevel1;
            clone.MonsterQty1 = MonsterQty1;
            clone.GroupCount2 = GroupCount2;
            clone.MonsterLevel2 = MonsterLevel2;
            clone.MonsterQty2 = MonsterQty2;
            clone.GoldAds = GoldAds;
            clone.Jewel = Jewel;
            clone.GroupTime1 = GroupTime1;
            clone.GroupTime2 = GroupTime2;
            // Gold, MonsterList1 and MonsterList2 must be non-null here, because the List copy
            // constructor throws ArgumentNullException on null. Each list is copied into a new
            // List so clone and source never share a list object, and the Set_ call after each
            // copy stores it for the new key.
            clone.Gold = new List<int>(Gold);
            clone.Set_Gold();
            clone.MonsterList1 = new List<string>(MonsterList1);
            clone.Set_MonsterList1();
            clone.MonsterList2 = new List<string>(MonsterList2);
            clone.Set_MonsterList2();
            return clone;
        }

        /// <summary>
        /// Returns ShallowClone's result. The lists already come back as new List objects holding
        /// ints and strings, which cannot be changed in place.
        /// </summary>
        public GDEWaveData DeepClone()
        {
            return ShallowClone();
        }
        #endregion


        #region Reset To Default Methods

        /// Reloads the backing variables from the GDE DataManager.
        public void Reset_WaveNo()
        {
            // The reset must come before Get so the dictionary read back holds the default value.
            // The field is then assigned through out, which skips the setter and so writes nothing
            // again.
            GDEDataManager.ResetToDefault( _key, WaveNoKey );
            Dictionary<string, object> dict;
            GDEDataManager.Get( _key, out dict );
            dict.TryGetInt( WaveNoKey, out _WaveNo );
        }

        /// Reloads the backing variables from the GDE DataManager.
        public void Reset_GroupCount1()
        {
            GDEDataManager.ResetToDefault( _key, GroupCount1Key );
            Dictionary<string, object> dict;
            // Same reset-then-reread order as Reset_WaveNo, applied to GroupCount1.
            GDEDataManager.Get( _key, out dict );
            dict.TryGetInt( GroupCount1Key, out _GroupCount1 );
        }

        /// Reloads the backing variables from the GDE DataManager.
        public void Reset_MonsterLevel1()
        {
            GDEDataManager.ResetToDefault( _key, MonsterLevel1Key );
            Dictionary<string, object> dict;
            GDEDataManager.Get( _key, out dict );
            // The default read back for MonsterLevel1 is put straight into the backing field.
            dict.TryGetInt( MonsterLevel1Key, out _MonsterLevel1 );
        }

        /// Reloads the backing variables from the GDE DataManager.
        public void Reset_MonsterQty1()
        {
            GDEDataManager.ResetToDefault( _key, MonsterQty1Key );
            Dictionary<string, object> dict;
            GDEDataManager.Get( _key, out dict );
            dict.TryGetInt( MonsterQty1Key, out _MonsterQty1 );
        }

        /// Reloads the backing variables from the GDE DataManager.
        public void Reset_GroupCount2()
        {
            GDEDataManager.ResetToDefault( _key, GroupCount2Key );
            Dictionary<string, object> dict;
            GDEDataManager.Get( _key, out dict );
            // GroupCount2 goes through the same reset-then-reread order as GroupCount1.
            dict.TryGetInt( GroupCount2Key, out _GroupCount2 );
        }

        /// Reloads the backing variables from the GDE DataManager.
        public void Reset_MonsterLevel2()
        {
            GDEDataManager.ResetToDefault( _key, MonsterLevel2Key );
            Dictionary<string, object> dict;
            GDEDataManager.Get( _key, out dict );
            dict.TryGetInt( MonsterLevel2Key, out _MonsterLevel2 );
        }

        /// Reloads the backing variables from the GDE DataManager.
        public void Reset_MonsterQty2()
        {
            GDEDataManager.ResetToDefault( _key, MonsterQty2Key );
            Dictionary<string, object> dict;
            GDEDataManager.Get( _key, out dict );
            dict.TryGetInt( MonsterQty2Key, out _MonsterQty2 );
        }

        /// Reloads the backing variables from the GDE DataManager.
        public void Reset_GoldAds()
        {
            GDEDataManager.ResetToDefault( _key, GoldAdsKey );
            Dictionary<string, object> dict;
            GDEDataManager.Get( _key, out dict );
            dict.TryGetInt( GoldAdsKey, out _GoldAds );
        }

        /// Reloads the backing variables from the GDE DataManager.
        public void Reset_Jewel()
        {
            GDEDataManager.ResetToDefault( _key, JewelKey );
            Dictionary<string, object> dict;
            GDEDataManager.Get( _key, out dict );
            dict.TryGetInt( JewelKey, out _Jewel );
        }

        /// Reloads the backing variables from the GDE DataManager.
        public void Reset_GroupTime1()
        {
            GDEDataManager.ResetToDefault( _key, GroupTime1Key );
            Dictionary<string, object> dict;
            GDEDataManager.Get( _key, out dict );
            // The float fields are read back with TryGetFloat to match their type.
            dict.TryGetFloat( GroupTime1Key, out _GroupTime1 );
        }

        /// Reloads the backing variables from the GDE DataManager.
        public void Reset_GroupTime2()
        {
            GDEDataManager.ResetToDefault( _key, GroupTime2Key );
            Dictionary<string, object> dict;
            GDEDataManager.Get( _key, out dict );
            dict.TryGetFloat( GroupTime2Key, out _GroupTime2 );
        }

        /// Reloads the backing variables from the GDE DataManager.
        public void Reset_Gold()
        {
            GDEDataManager.ResetToDefault( _key, GoldKey );
            Dictionary<string, object> dict;
            GDEDataManager.Get( _key, out dict );
            // Gold gets a new reference here, so a list a caller held from before keeps its old
            // contents.
            dict.TryGetIntList( GoldKey, out Gold );
        }

        /// Reloads the backing variables from the GDE DataManager.
        public void Reset_MonsterList1()
        {
            GDEDataManager.ResetToDefault( _key, MonsterList1Key );
            Dictionary<string, object> dict;
            GDEDataManager.Get( _key, out dict );
            // Same pattern for MonsterList1, read back with TryGetStringList.
            dict.TryGetStringList( MonsterList1Key, out MonsterList1 );
        }

        /// Reloads the backing variables from the GDE DataManager.
        public void Reset_MonsterList2()
        {
            GDEDataManager.ResetToDefault( _key, MonsterList2Key );
            Dictionary<string, object> dict;
            GDEDataManager.Get( _key, out dict );
            // MonsterList2 is read back with TryGetStringList, the same way as MonsterList1.
            dict.TryGetStringList( MonsterList2Key, out MonsterList2 );
        }

        /// Reloads all the backing variables from the GDE DataManager.
        public void ResetAll()
        {
            // Resets all fourteen keys this record declares before reading anything back, so the
            // reload sees every default at once.
            GDEDataManager.ResetToDefault( _key, WaveNoKey );
            GDEDataManager.ResetToDefault( _key, GroupCount1Key );
            GDEDataManager.ResetToDefault( _key, GroupTime1Key );
            GDEDataManager.ResetToDefault( _key, MonsterList1Key );
            GDEDataManager.ResetToDefault( _key, MonsterLevel1Key );
            GDEDataManager.ResetToDefault( _key, MonsterQty1Key );
            GDEDataManager.ResetToDefault( _key, GroupCount2Key );
            GDEDataManager.ResetToDefault( _key, GroupTime2Key );
            GDEDataManager.ResetToDefault( _key, MonsterList2Key );
            GDEDataManager.ResetToDefault( _key, MonsterLevel2Key );
            GDEDataManager.ResetToDefault( _key, MonsterQty2Key );
            GDEDataManager.ResetToDefault( _key, GoldKey );
            GDEDataManager.ResetToDefault( _key, GoldAdsKey );
            GDEDataManager.ResetToDefault( _key, JewelKey );
            Dictionary<string, object> dict;
            GDEDataManager.Get( _key, out dict );
            // Reloads through LoadFromDict, so saved values are also layered over the defaults. If
            // Get yields a null dict, only saved data and the current fields are used.
            LoadFromDict( _key, dict );
        }
        #endregion
    }
}
