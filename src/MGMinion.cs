/*
 * Spawns the current wave's enemies in two phases: the first group type spawns every GroupTime1
 * seconds until GroupCount1 groups are out, then the second type likewise until the wave is done.
 * All counts, levels and timers are read from Global.getCurWaveDt(), so setDefaultMinionData must
 * run again for a new wave. Update must be called each frame; it advances spawning and a separate
 * countdown of the time left.
 */
using UnityEngine;

public class MGMinion
{
    int _groupCount1, _groupCount2; //몬스터 그룹 카운트. 몇번째 몬스터 그룹인가
    int monStrCount1, monStrCount2; //몬스터 그룹 내에서 누구인가. 몇번째 몬스터인가
    int monStrMaxNum1, monStrMaxNum2;   //몬스터 그룹 안의 몬스터 종류 숫자
    int _groupMaxCount1, _groupMaxCount2;   //몬스터 최대 출현 횟수

    float _groupTime1, _groupTime2; //몬스터 그룹 출현

    int _monsterLevel1, _monsterLevel2; //몬스터 출현 레벨

    int _monsterQty1, _monsterQty2; //몬스터 출현 수량

    float _groupDelayTime;  //몹 그룹 출현 텀

    bool _groupDone, _waveDone;  //몹 그룹 출현 끝

    public int monMaxNumInWave;  //이번 웨이브에 나올 몬스터 수

    public float remainWaveMaxTime;  //한 웨이브의 최대 몬스터 생성 시간
    public float remainWaveTime;    //실제 남은 몬스터 생성 시간

    public MGMinion()
    {
        setDefaultMinionData();
    }

    public void setDefaultMinionData()
    {
        _groupCount1 = monStrCount1 = 0;
        _groupCount2 = monStrCount2 = 0;
        monStrMaxNum1 = Global.getCurWaveDt().MonsterList1.Count;
        monStrMaxNum2 = Global.getCurWaveDt().MonsterList2.Count;
        _groupMaxCount1 = Global.getCurWaveDt().GroupCount1;
        _groupMaxCount2 = Global.getCurWaveDt().GroupCount2;
        _groupTime1 = Global.getCurWaveDt().GroupTime1;
        _groupTime2 = Global.getCurWaveDt().GroupTime2;
        _monsterLevel1 = Global.getCurWaveDt().MonsterLevel1;
        _monsterLevel2 = Global.getCurWaveDt().MonsterLevel2;
        _monsterQty1 = Global.getCurWaveDt().MonsterQty1;
        _monsterQty2 = Global.getCurWaveDt().MonsterQty2;

        _groupDone = false;
        _waveDone = false;

        // Example: 3 groups of 4 plus 2 groups of 5 gives 22 monsters.
        monMaxNumInWave = _groupMaxCount1 * _monsterQty1 + _groupMaxCount2 * _monsterQty2;
        // The total spawn time is the sum of all group intervals, e.g. 3 × 2 s + 2 × 4 s = 14 s.
        remainWaveMaxTime = remainWaveTime = _groupMaxCount1 * _groupTime1 + _groupMaxCount2 * _groupTime2;
    }

    public void Update()
    {
        processWaveData();
        processWaveTimer();
    }

    void processWaveData()
    {
        // Outside a stage or after the wave nothing spawns; while no first-phase group has
        // spawned, its timer is held at 1, so the first group appears one second after the stage
        // starts.
        if (Global._bDuringStage == false || _waveDone == true)
        {
            if (_groupCount1 == 0)
            {
                _groupTime1 = 1;
            }
            return;
        }

        // The second phase starts only after the first reaches its group count.
        if (_groupDone == false)
        {
            _groupTime1 -= Time.deltaTime;
            if (_groupTime1 <= 0)
            {
                // The timer is reset to the full interval, so any overshoot from the last frame is
                // dropped.
                _groupTime1 = Global.getCurWaveDt().GroupTime1;
                generateMonster(_monsterQty1, Global.getCurWaveDt().MonsterList1[monStrCount1], _monsterLevel1);

                // Names advance one per group and then stay on the last entry: with names A and B
                // over 4 groups the order is A, B, B, B.
                monStrCount1++;
                if (monStrCount1 >= monStrMaxNum1)
                {
                    monStrCount1 = monStrMaxNum1 - 1;
                }
                _groupCount1++;

                // The count is checked only after spawning, so each phase spawns at least one
                // group even when its group count is 0.
                if (_groupCount1 >= _groupMaxCount1)
                {
                    _groupDone = true;
                }
            }
        }
        else
        {
            _groupTime2 -= Time.deltaTime;
            if (_groupTime2 <= 0)
            {
                _groupTime2 = Global.getCurWaveDt().GroupTime2;
                generateMonster(_monsterQty2, Global.getCurWaveDt().MonsterList2[monStrCount2], _monsterLevel2);

                monStrCount2++;
                if (monStrCount2 >= monStrMaxNum2)
                {
                    monStrCount2 = monStrMaxNum2 - 1;
                }
                _groupCount2++;

                if (_groupCount2 >= _groupMaxCount2)
                {
                    _waveDone = true;
                }
            }
        }
    }

    void generateMonster(int monNum, string monName, int monLevel)
    {
        CONEntity obj = null;

        Debug.Log(string.Format("{0} {1}마리 출현!", monName, monNum));

        for (int i = 0; i < monNum; i++)
        {
            // Enum.Parse throws if monName matches no ePrefabs value; each created character joins
            // Team2 at the wave's level.
            ePrefabs prefabs = (ePrefabs)System.Enum.Parse(typeof(ePrefabs), monName);
            obj = GameSceneClass._gMGGame._gTeamManager.createTeamCharacter(prefabs, eTeam.Team2);

            ((CONCharacter)obj).initChar(monLevel, 0);
        }
    }

    //이번 웨이브의 몹 생성 제한시간 처리용 타이머
    void processWaveTimer()
    {
        if (Global._bDuringStage == false)
        {
            return;
        }

        remainWaveTime -= Time.deltaTime;
        // The countdown stops at zero; it only reports time left and does not stop spawning.
        if (remainWaveTime <= 0)
        {
            remainWaveTime = 0;
        }
    }
}
