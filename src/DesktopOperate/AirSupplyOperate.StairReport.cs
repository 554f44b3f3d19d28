/*
 * Turns a filled-in AirSupply object for the stair pressurisation case into numbered text rows for
 * a report table. A single static method builds a fresh typed DataSet1, takes its DataTable2, and
 * appends one row per report line. Each row holds a running index, a label with its value, and the
 * same integer passed in as base64ImgStr. Rows follow a fixed order: the system header, door
 * details for one, two or three floors chosen by intLayerNumbers_Stair, two airflow figures
 * computed here, then stored result fields, and duct and supply-port rows only for ducted supply.
 * The method only reads airSupply and writes nothing back to it.
 */
using RALTERIX.DesktopOperate;
using RALTERIX.DataSet;
using RALTERIX.DeskTopClass;
using System;
using System.Data;

namespace RALTERIX.DesktopOperate
{
    public partial class AirSupplyOperate
    {
        /// <summary>
        /// 创建加压送风计算DataTable
        /// </summary>
        /// <param name="airSupply">加压送风计算实体类</param>
        /// <param name="base64ImgStr">图片字符串</param>
        /// <returns></returns>
        private static DataTable CreateDataTable(AirSupply airSupply, int base64ImgStr)
        {
            // A new DataSet1 is created on every call, so the DataTable2 taken from it starts
            // empty and is never shared between calls. The returned table stays attached to this
            // dataset instance.
            DataSet.DataSet1 ds = new DataSet.DataSet1();
            // Every Rows.Add below passes three values, matched to this table's columns by
            // position: the row number, the text, then base64ImgStr. A change to DataTable2's
            // column layout has to be matched at every Add call in this method.
            DataTable dt = ds.DataTable2;
            // Running row number. It starts at 1 and is bumped right after each Add, so the rows
            // are numbered 1, 2, 3 and so on with no gaps, whichever branches run. Any row added
            // here must keep that Add-then-increment pairing or the numbering will repeat or skip.
            int index = 1;

            //第一排
            string aa = $"加压送风楼梯前室系统（楼层数为{airSupply.dblSystemHeight_Stair_FrontRoom}米）";
            // The header row embeds dblSystemHeight_Stair_FrontRoom with default number
            // formatting, so a value such as 54.6 prints exactly as stored.
            dt.Rows.Add(index, aa, base64ImgStr);

            index++;
            // A line break separates the label from its value so the value shows on its own line
            // in the cell. Most rows below use the same label, newline, value pattern.
            aa = $"总送风层数Σy：(层)\n{airSupply.intSystemLayerNumber_Stair_FrontRoom}";
            dt.Rows.Add(index, aa, base64ImgStr);

            index++;
            // IsTubeAirSupply_Stair picks the system type label here. Later it also picks the
            // wording of the formula row and decides whether the duct and supply-port rows are
            // added at the end.
            if (airSupply.IsTubeAirSupply_Stair)
                aa = $"系统类型：管道送风";
            else
                aa = $"系统类型：百叶送风";

            dt.Rows.Add(index, aa, base64ImgStr);

            index++;
            // This flag only chooses the system-wide door label. Each floor's doors have their own
            // single or double flags further down, and those may differ from this one.
            if (airSupply.IsSingleDoor_Stair_FrontRoom)
                aa = $"门类型：单开门";
            else
                aa = $"门类型：双开门";

            dt.Rows.Add(index, aa, base64ImgStr);

            index++;
            #region 一层数据

            // The floor count decides how many floors of door data are listed. A value of 1 lists
            // floor one only, and 2 lists floors one and two. Every other value, including 0,
            // negatives and anything above 3, falls to the last branch and lists floors one, two
            // and three. A fourth floor's doors never appear.
            if (airSupply.intLayerNumbers_Stair == 1)
            {
                //一层数据
                aa = $"送风层一:";
                // This section header is the first row of the floor-one block, numbered 5 because
                // the four system rows come first.
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                //门开启的数量
                int openDoorNumber = airSupply.intDoorOneNumber_Layer1_Stair;
                // Sums the door counts on floor one. Door one's count is always taken. Doors two
                // and three add theirs only when their width and their count are both above zero.
                // Example: counts 2, 1 and 3, with door three's width at 0, give 2 + 1 = 3.
                if ((airSupply.dblDoorTwoWidth_Layer1_Stair > 0) &&
                    (airSupply.dblDoorTwoWidth_Layer1_Stair > 0) &&
                    (airSupply.intDoorTwoNumber_Layer1_Stair > 0))
                    openDoorNumber += airSupply.intDoorTwoNumber_Layer1_Stair;

                if ((airSupply.dblDoorThreeWidth_Layer1_Stair > 0) &&
                   (airSupply.dblDoorThreeWidth_Layer1_Stair > 0) &&
                   (airSupply.intDoorThreeNumber_Layer1_Stair > 0))
                    openDoorNumber += airSupply.intDoorThreeNumber_Layer1_Stair;

                // The summed count is only displayed. The airflow formula further down uses
                // intOpenDoorNumber_Stair instead, so this total does not feed any calculation
                // here.
                aa = $"门开启数目Σm_i：(樘)\n{openDoorNumber}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                // Door one's rows are always emitted, even when its width or count is zero. The
                // flag only chooses the single or double label, and both branches add exactly one
                // row.
                if (airSupply.IsSingleDoorOne_Layer1_Stair)
                {
                    aa = $"门类型：单门";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }
                else
                {
                    aa = $"门类型：双门";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }

                // Width, height, count and crack width are printed as stored, without a format
                // string, so doubles show with default ToString precision.
                aa = $"单门、双门门宽：(m)\n{airSupply.dblDoorOneWidth_Layer1_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                aa = $"单门、双门门高：(m)\n{airSupply.dblDoorOneHeight_Layer1_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                aa = $"门数：（樘）\n{airSupply.intDoorOneNumber_Layer1_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorOneCrackWidth_Layer1_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                // Door two's block has five rows: type, width, height, count and crack width. It
                // is shown under the same positive width and count test used for the sum above, so
                // the doors listed match the doors counted.
                if ((airSupply.dblDoorTwoWidth_Layer1_Stair > 0) &&
                    (airSupply.dblDoorTwoWidth_Layer1_Stair > 0) &&
                    (airSupply.intDoorTwoNumber_Layer1_Stair > 0))
                {

                    if (airSupply.IsSingleDoorTwo_Layer1_Stair)
                    {
                        aa = $"门类型：单门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }
                    else
                    {
                        aa = $"门类型：双门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }

                    aa = $"单门、双门门宽：(m)\n{airSupply.dblDoorTwoWidth_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                    aa = $"单门、双门门高：(m)\n{airSupply.dblDoorTwoHeight_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"门数：（樘）\n{airSupply.intDoorTwoNumber_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorTwoCrackWidth_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                }

                // Door three follows the same rule as door two. With both skipped, the floor-one
                // block is 7 rows: header, sum, then door one's five rows.
                if ((airSupply.dblDoorThreeWidth_Layer1_Stair > 0) &&
                    (airSupply.dblDoorThreeWidth_Layer1_Stair > 0) &&
                    (airSupply.intDoorThreeNumber_Layer1_Stair > 0))
                {
                    if (airSupply.IsSingleDoorThree_Layer1_Stair)
                    {
                        aa = $"门类型：单门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }
                    else
                    {
                        aa = $"门类型：双门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }

                    aa = $"单门、双门门宽：(m)\n{airSupply.dblDoorThreeWidth_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                    aa = $"单门、双门门高：(m)\n{airSupply.dblDoorThreeHeight_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"门数：（樘）\n{airSupply.intDoorThreeNumber_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorThreeCrackWidth_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }
            }

            #endregion

            #region 二层数据
            else if (airSupply.intLayerNumbers_Stair == 2)
            {

                //一层数据
                aa = $"送风层一:";
                // The two-floor branch repeats the floor-one rows exactly as the one-floor branch
                // does, then continues with floor two using the same index.
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                //门开启的数量
                int openDoorNumber = airSupply.intDoorOneNumber_Layer1_Stair;
                // Floor one's open-door total in this branch is built by the same rule as in the
                // one-floor branch.
                if ((airSupply.dblDoorTwoWidth_Layer1_Stair > 0) &&
                    (airSupply.dblDoorTwoWidth_Layer1_Stair > 0) &&
                    (airSupply.intDoorTwoNumber_Layer1_Stair > 0))
                    openDoorNumber += airSupply.intDoorTwoNumber_Layer1_Stair;

                if ((airSupply.dblDoorThreeWidth_Layer1_Stair > 0) &&
                   (airSupply.dblDoorThreeWidth_Layer1_Stair > 0) &&
                   (airSupply.intDoorThreeNumber_Layer1_Stair > 0))
                    openDoorNumber += airSupply.intDoorThreeNumber_Layer1_Stair;

                aa = $"门开启数目Σm_i：(樘)\n{openDoorNumber}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                if (airSupply.IsSingleDoorOne_Layer1_Stair)
                {
                    aa = $"门类型：单门";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }
                else
                {
                    aa = $"门类型：双门";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }

                aa = $"单门、双门门宽：(m)\n{airSupply.dblDoorOneWidth_Layer1_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                aa = $"单门、双门门高：(m)\n{airSupply.dblDoorOneHeight_Layer1_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                aa = $"门数：（樘）\n{airSupply.intDoorOneNumber_Layer1_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorOneCrackWidth_Layer1_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                // Door two on floor one again appears only when its width and count are positive.
                if ((airSupply.dblDoorTwoWidth_Layer1_Stair > 0) &&
                    (airSupply.dblDoorTwoWidth_Layer1_Stair > 0) &&
                    (airSupply.intDoorTwoNumber_Layer1_Stair > 0))
                {

                    if (airSupply.IsSingleDoorTwo_Layer1_Stair)
                    {
                        aa = $"门类型：单门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }
                    else
                    {
                        aa = $"门类型：双门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }

                    aa = $"单门、双门门宽：(m){airSupply.dblDoorTwoWidth_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                    aa = $"单门、双门门高：(m)\n{airSupply.dblDoorTwoHeight_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"门数：（樘）\n{airSupply.intDoorTwoNumber_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorTwoCrackWidth_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                }

                // Door three on floor one uses the same width and count test.
                if ((airSupply.dblDoorThreeWidth_Layer1_Stair > 0) &&
                    (airSupply.dblDoorThreeWidth_Layer1_Stair > 0) &&
                    (airSupply.intDoorThreeNumber_Layer1_Stair > 0))
                {
                    if (airSupply.IsSingleDoorThree_Layer1_Stair)
                    {
                        aa = $"门类型：单门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }
                    else
                    {
                        aa = $"门类型：双门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }

                    aa = $"单门、双门门宽：(m)\n{airSupply.dblDoorThreeWidth_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                    aa = $"单门、双门门高：(m)\n{airSupply.dblDoorThreeHeight_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"门数：（樘）\n{airSupply.intDoorThreeNumber_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorThreeCrackWidth_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }

                //二层数据
                //门开启的数量
                openDoorNumber = airSupply.intDoorOneNumber_Layer2_Stair;
                // openDoorNumber is reused and reset to floor two's door-one count, so floor two's
                // total never includes floor one's doors. Floor two's rows go straight after floor
                // one's, with no section header row of their own.
                if ((airSupply.dblDoorTwoWidth_Layer2_Stair > 0) &&
                    (airSupply.dblDoorTwoWidth_Layer2_Stair > 0) &&
                    (airSupply.intDoorTwoNumber_Layer2_Stair > 0))
                    openDoorNumber += airSupply.intDoorTwoNumber_Layer2_Stair;

                if ((airSupply.dblDoorThreeWidth_Layer2_Stair > 0) &&
                   (airSupply.dblDoorThreeWidth_Layer2_Stair > 0) &&
                   (airSupply.intDoorThreeNumber_Layer2_Stair > 0))
                    openDoorNumber += airSupply.intDoorThreeNumber_Layer2_Stair;

                // Shows floor two's summed count, numbered straight on from floor one's last row.
                aa = $"门开启数目Σm_i：(樘)\n{openDoorNumber}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                // Floor two's door one is listed unconditionally, like floor one's.
                if (airSupply.IsSingleDoorOne_Layer2_Stair)
                {
                    aa = $"门类型：单门";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }
                else
                {
                    aa = $"门类型：双门";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }

                aa = $"单门、双门门宽：(m)\n{airSupply.dblDoorOneWidth_Layer2_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                aa = $"单门、双门门高：(m)\n{airSupply.dblDoorOneHeight_Layer2_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                aa = $"门数：（樘）\n{airSupply.intDoorOneNumber_Layer2_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorOneCrackWidth_Layer2_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                // Floor two's door two block is added only when its own width and count are above
                // zero.
                if ((airSupply.dblDoorTwoWidth_Layer2_Stair > 0) &&
                    (airSupply.dblDoorTwoWidth_Layer2_Stair > 0) &&
                    (airSupply.intDoorTwoNumber_Layer2_Stair > 0))
                {

                    if (airSupply.IsSingleDoorTwo_Layer2_Stair)
                    {
                        aa = $"门类型：单门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }
                    else
                    {
                        aa = $"门类型：双门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }

                    aa = $"单门、双门门宽：(m)\n{airSupply.dblDoorTwoWidth_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                    aa = $"单门、双门门高：(m)\n{airSupply.dblDoorTwoHeight_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"门数：（樘）\n{airSupply.intDoorTwoNumber_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorTwoCrackWidth_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                }

                // Floor two's door three block is added under the same test, using the floor-two
                // fields.
                if ((airSupply.dblDoorThreeWidth_Layer2_Stair > 0) &&
                    (airSupply.dblDoorThreeWidth_Layer2_Stair > 0) &&
                    (airSupply.intDoorThreeNumber_Layer2_Stair > 0))
                {
                    if (airSupply.IsSingleDoorThree_Layer2_Stair)
                    {
                        aa = $"门类型：单门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }
                    else
                    {
                        aa = $"门类型：双门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }

                    aa = $"单门、双门门宽：(m){airSupply.dblDoorThreeWidth_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                    aa = $"单门、双门门高：(m)\n{airSupply.dblDoorThreeHeight_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"门数：（樘）\n{airSupply.intDoorThreeNumber_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorThreeCrackWidth_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }
            }
            #endregion

            #region 多层数据
            else
            {
                //一层数据
                aa = $"送风层一:";
                // This branch handles every floor count other than 1 and 2. It lists floors one,
                // two and three in turn.
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                //门开启的数量
                int openDoorNumber = airSupply.intDoorOneNumber_Layer1_Stair;
                // Floor one's open-door sum, built by the same rule as in the other branches.
                if ((airSupply.dblDoorTwoWidth_Layer1_Stair > 0) &&
                    (airSupply.dblDoorTwoWidth_Layer1_Stair > 0) &&
                    (airSupply.intDoorTwoNumber_Layer1_Stair > 0))
                    openDoorNumber += airSupply.intDoorTwoNumber_Layer1_Stair;

                if ((airSupply.dblDoorThreeWidth_Layer1_Stair > 0) &&
                   (airSupply.dblDoorThreeWidth_Layer1_Stair > 0) &&
                   (airSupply.intDoorThreeNumber_Layer1_Stair > 0))
                    openDoorNumber += airSupply.intDoorThreeNumber_Layer1_Stair;

                aa = $"门开启数目Σm_i：(樘)\n{openDoorNumber}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                if (airSupply.IsSingleDoorOne_Layer1_Stair)
                {
                    aa = $"门类型：单门";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }
                else
                {
                    aa = $"门类型：双门";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }

                aa = $"单门、双门门宽：(m){airSupply.dblDoorOneWidth_Layer1_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                aa = $"单门、双门门高：(m)\n{airSupply.dblDoorOneHeight_Layer1_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                aa = $"门数：（樘）\n{airSupply.intDoorOneNumber_Layer1_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorOneCrackWidth_Layer1_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                // Door two on floor one appears only with a positive width and count.
                if ((airSupply.dblDoorTwoWidth_Layer1_Stair > 0) &&
                    (airSupply.dblDoorTwoWidth_Layer1_Stair > 0) &&
                    (airSupply.intDoorTwoNumber_Layer1_Stair > 0))
                {

                    if (airSupply.IsSingleDoorTwo_Layer1_Stair)
                    {
                        aa = $"门类型：单门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }
                    else
                    {
                        aa = $"门类型：双门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }

                    aa = $"单门、双门门宽：(m)\n{airSupply.dblDoorTwoWidth_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                    aa = $"单门、双门门高：(m)\n{airSupply.dblDoorTwoHeight_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"门数：（樘）\n{airSupply.intDoorTwoNumber_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorTwoCrackWidth_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                }

                // Door three on floor one uses the same test.
                if ((airSupply.dblDoorThreeWidth_Layer1_Stair > 0) &&
                    (airSupply.dblDoorThreeWidth_Layer1_Stair > 0) &&
                    (airSupply.intDoorThreeNumber_Layer1_Stair > 0))
                {
                    if (airSupply.IsSingleDoorThree_Layer1_Stair)
                    {
                        aa = $"门类型：单门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }
                    else
                    {
                        aa = $"门类型：双门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }

                    aa = $"单门、双门门宽：(m){airSupply.dblDoorThreeWidth_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                    aa = $"单门、双门门高：(m)\n{airSupply.dblDoorThreeHeight_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"门数：（樘）\n{airSupply.intDoorThreeNumber_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorThreeCrackWidth_Layer1_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }

                //二层数据
                //门开启的数量
                openDoorNumber = airSupply.intDoorOneNumber_Layer2_Stair;
                // The sum is reset to floor two's door-one count and built from floor-two fields
                // only.
                if ((airSupply.dblDoorTwoWidth_Layer2_Stair > 0) &&
                    (airSupply.dblDoorTwoWidth_Layer2_Stair > 0) &&
                    (airSupply.intDoorTwoNumber_Layer2_Stair > 0))
                    openDoorNumber += airSupply.intDoorTwoNumber_Layer2_Stair;

                if ((airSupply.dblDoorThreeWidth_Layer2_Stair > 0) &&
                   (airSupply.dblDoorThreeWidth_Layer2_Stair > 0) &&
                   (airSupply.intDoorThreeNumber_Layer2_Stair > 0))
                    openDoorNumber += airSupply.intDoorThreeNumber_Layer2_Stair;

                aa = $"门开启数目Σm_i：(樘)\n{openDoorNumber}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                if (airSupply.IsSingleDoorOne_Layer2_Stair)
                {
                    aa = $"门类型：单门";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }
                else
                {
                    aa = $"门类型：双门";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }

                aa = $"单门、双门门宽：(m){airSupply.dblDoorOneWidth_Layer2_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                aa = $"单门、双门门高：(m)\n{airSupply.dblDoorOneHeight_Layer2_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                aa = $"门数：（樘）\n{airSupply.intDoorOneNumber_Layer2_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorOneCrackWidth_Layer2_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                // Door two on floor two is shown under the floor-two width and count test.
                if ((airSupply.dblDoorTwoWidth_Layer2_Stair > 0) &&
                    (airSupply.dblDoorTwoWidth_Layer2_Stair > 0) &&
                    (airSupply.intDoorTwoNumber_Layer2_Stair > 0))
                {

                    if (airSupply.IsSingleDoorTwo_Layer2_Stair)
                    {
                        aa = $"门类型：单门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }
                    else
                    {
                        aa = $"门类型：双门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }

                    aa = $"单门、双门门宽：(m)\n{airSupply.dblDoorTwoWidth_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                    aa = $"单门、双门门高：(m)\n{airSupply.dblDoorTwoHeight_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"门数：（樘）\n{airSupply.intDoorTwoNumber_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorTwoCrackWidth_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                }

                // Door three on floor two is shown under the floor-two width and count test.
                if ((airSupply.dblDoorThreeWidth_Layer2_Stair > 0) &&
                    (airSupply.dblDoorThreeWidth_Layer2_Stair > 0) &&
                    (airSupply.intDoorThreeNumber_Layer2_Stair > 0))
                {
                    if (airSupply.IsSingleDoorThree_Layer2_Stair)
                    {
                        aa = $"门类型：单门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }
                    else
                    {
                        aa = $"门类型：双门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }

                    aa = $"单门、双门门宽：(m)\n{airSupply.dblDoorThreeWidth_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                    aa = $"单门、双门门高：(m)\n{airSupply.dblDoorThreeHeight_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"门数：（樘）\n{airSupply.intDoorThreeNumber_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorThreeCrackWidth_Layer2_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }

                //三层数据
                //门开启的数量
                openDoorNumber = airSupply.intDoorOneNumber_Layer3_Stair;
                // Reset once more for floor three. Each floor's total therefore reflects only that
                // floor's doors.
                if ((airSupply.dblDoorTwoWidth_Layer3_Stair > 0) &&
                    (airSupply.dblDoorTwoWidth_Layer3_Stair > 0) &&
                    (airSupply.intDoorTwoNumber_Layer3_Stair > 0))
                    openDoorNumber += airSupply.intDoorTwoNumber_Layer3_Stair;

                if ((airSupply.dblDoorThreeWidth_Layer3_Stair > 0) &&
                   (airSupply.dblDoorThreeWidth_Layer3_Stair > 0) &&
                   (airSupply.intDoorThreeNumber_Layer3_Stair > 0))
                    openDoorNumber += airSupply.intDoorThreeNumber_Layer3_Stair;

                aa = $"门开启数目Σm_i：(樘)\n{openDoorNumber}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                // Floor three's door one is listed whatever its width or count.
                if (airSupply.IsSingleDoorOne_Layer3_Stair)
                {
                    aa = $"门类型：单门";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }
                else
                {
                    aa = $"门类型：双门";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }

                aa = $"单门、双门门宽：(m)\n{airSupply.dblDoorOneWidth_Layer3_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                aa = $"单门、双门门高：(m)\n{airSupply.dblDoorOneHeight_Layer3_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                aa = $"门数：（樘）\n{airSupply.intDoorOneNumber_Layer3_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorOneCrackWidth_Layer3_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                // Door two on floor three appears only with a positive floor-three width and
                // count.
                if ((airSupply.dblDoorTwoWidth_Layer3_Stair > 0) &&
                    (airSupply.dblDoorTwoWidth_Layer3_Stair > 0) &&
                    (airSupply.intDoorTwoNumber_Layer3_Stair > 0))
                {

                    if (airSupply.IsSingleDoorTwo_Layer3_Stair)
                    {
                        aa = $"门类型：单门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }
                    else
                    {
                        aa = $"门类型：双门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }

                    aa = $"单门、双门门宽：(m)\n{airSupply.dblDoorTwoWidth_Layer3_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                    aa = $"单门、双门门高：(m)\n{airSupply.dblDoorTwoHeight_Layer3_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"门数：（樘）\n{airSupply.intDoorTwoNumber_Layer3_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorTwoCrackWidth_Layer3_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                }

                // Door three on floor three uses the same test. This is the last floor-specific
                // block in any branch.
                if ((airSupply.dblDoorThreeWidth_Layer3_Stair > 0) &&
                    (airSupply.dblDoorThreeWidth_Layer3_Stair > 0) &&
                    (airSupply.intDoorThreeNumber_Layer3_Stair > 0))

                {
                    if (airSupply.IsSingleDoorThree_Layer3_Stair)
                    {
                        aa = $"门类型：单门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }
                    else
                    {
                        aa = $"门类型：双门";
                        dt.Rows.Add(index, aa, base64ImgStr);

                        index++;
                    }

                    aa = $"单门、双门门宽：(m)\n{airSupply.dblDoorThreeWidth_Layer3_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                    aa = $"单门、双门门高：(m)\n{airSupply.dblDoorThreeHeight_Layer3_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"门数：（樘）\n{airSupply.intDoorThreeNumber_Layer3_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;

                    aa = $"单门、双门门缝隙宽度：(m)\n{airSupply.dblDoorThreeCrackWidth_Layer3_Stair}";
                    dt.Rows.Add(index, aa, base64ImgStr);

                    index++;
                }
            }
            #endregion

            //加压送风计算
            aa = $"开启门处平均门断面积：(㎡)\n{airSupply.dblDoorAverageArea_Stair}";
            // From here the rows are common to every floor count. The area, speed and open-door
            // count shown in the next three rows are the inputs of the door-opening airflow
            // formula.
            dt.Rows.Add(index, aa, base64ImgStr);

            index++;
            aa = $"开启门断面风速：(m/s)\n{airSupply.dblOpenDoorWindSpeed_Stair_FrontRoom}";
            dt.Rows.Add(index, aa, base64ImgStr);

            index++;
            aa = $"开启门的数量：{airSupply.intOpenDoorNumber_Stair}";
            dt.Rows.Add(index, aa, base64ImgStr);

            index++;
            // Door-opening airflow: area (m²) × speed (m/s) × open doors gives m³/s, and × 3600
            // converts it to m³/h. Example: 2.0 × 0.7 × 2 × 3600 = 10080. A zero in any input
            // gives 0. The result is only shown here and is not stored on airSupply.
            double dblValue = airSupply.dblDoorAverageArea_Stair * airSupply.dblOpenDoorWindSpeed_Stair_FrontRoom *
                airSupply.intOpenDoorNumber_Stair * 3600;
            // The "0" format rounds to a whole number for display, so 10079.6 shows as 10080.
            aa = $"门开启时，所需(楼梯或前室)的加压送风量(由开启门处门断面的风速和开启门的数量确定)：(m^3/h)\n{dblValue.ToString("0")}";
            dt.Rows.Add(index, aa, base64ImgStr);

            index++;
            // Crack area, pressure difference and crack count are the three inputs of the leakage
            // formula that follows.
            aa = $"门断面的平均缝隙面积：{airSupply.dblDoorAverageCrackArea_Stair}";
            dt.Rows.Add(index, aa, base64ImgStr);

            index++;
            aa = $"计算泄漏量用的压差：(Pa)\n{airSupply.dblCalculateLeakFlowDeltaPress_Stair}";
            dt.Rows.Add(index, aa, base64ImgStr);

            index++;
            aa = $"裂缝总数：{airSupply.intLeakWindDoorNumber_Stair}";
            dt.Rows.Add(index, aa, base64ImgStr);

            index++;
            // Door-crack leakage is 0.827 × crack area × √ΔP × 1.25 × crack count × 3600, giving
            // m³/h. Example: area 0.02, ΔP 12 (√ ≈ 3.464) and 2 cracks give 0.827 × 0.02 × 3.464 ×
            // 1.25 × 2 ≈ 0.1432 m³/s, and × 3600 ≈ 516. A negative ΔP makes Math.Pow return NaN,
            // which prints as NaN rather than throwing.
            dblValue = 0.827 * airSupply.dblDoorAverageCrackArea_Stair * System.Math.Pow(airSupply.dblCalculateLeakFlowDeltaPress_Stair, 1.0/2.0) * 1.25 * airSupply.intLeakWindDoorNumber_Stair * 3600;
            // Like the door-opening figure, this leakage total is local to this method and is only
            // displayed.
            aa = $"门开启时，门缝泄漏引起的漏风总量(除开启门洞外的门缝，用于疏散的押错或完全开启的门的门缝空气渗透量，不计在内)：(m^3/h)\n{dblValue.ToString("0")}";
            dt.Rows.Add(index, aa, base64ImgStr);

            index++;
            // dblValueByFormule_Stair is read as stored and not computed here. Only the label
            // changes between ducted and louvre supply; the number shown is the same field in both
            // cases.
            if (airSupply.IsTubeAirSupply_Stair)
                aa = $"管道送风实际风量等于方案计算风量：(m^3/h)\n{airSupply.dblValueByFormule_Stair.ToString("0")}";
            else
                aa = $"百叶送风机百叶风口的有效送风量按≥计算风量的75%考虑：(m^3/h)\n{airSupply.dblValueByFormule_Stair.ToString("0")}";

            // Exactly one formula row is added whichever label was chosen.
            dt.Rows.Add(index, aa, base64ImgStr);

            index++;
            // The code-table and calculated values appear as a pair only when the code-table value
            // is above zero. A zero or negative value omits both rows, and the numbering simply
            // continues two lower.
            if (airSupply.dblValueByCodeTable_Stair > 0)
            {
                aa = $"国标或规范数值：(m^3/h)\n{airSupply.dblValueByCodeTable_Stair.ToString("0")}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

                // The calculated value comes from airSupply as stored. This method does not
                // compare it with the code-table value.
                aa = $"计算值：(m^3/h)\n{airSupply.dblValueByCalculate_Stair.ToString("0")}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
            }

            // The design value is always shown. It is also the airflow used in the per-area
            // velocity for ducted systems below.
            aa = $"设计风量：(m^3/h)\n{airSupply.dblValueToDesign_Stair.ToString("0")}";
            dt.Rows.Add(index, aa, base64ImgStr);

            index++;
            // The duct and supply-port rows are added only for ducted supply. A louvre system's
            // table ends with the design row. Example: one floor with only door one, louvre supply
            // and no code-table value gives 4 + 7 + 10 = 21 rows.
            if (airSupply.IsTubeAirSupply_Stair)
            {
                // Duct length and width are printed as stored, before being used in the velocity
                // calculation.
                aa = $"风道长度L：(m)\n{airSupply.dblDuctLength_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                aa = $"风道宽度b：(m)\n{airSupply.dblDuctWidth_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                // Length and width are divided by 1000, so this expects them in millimetres even
                // though the rows above label them (m). It uses the design value, not the
                // calculated value. Example: 20000 m³/h, 800 × 500 gives 20000 / 3600 / 0.8 / 0.5 ≈
                // 13.89. A zero length or width divides by zero and shows "∞" or "NaN" rather than
                // throwing.
                dblValue = airSupply.dblValueToDesign_Stair / 3600.0 / (airSupply.dblDuctLength_Stair / 1000.0) / (airSupply.dblDuctWidth_Stair / 1000.0);
                // The velocity is formatted to two decimals, so 13.888… shows as 13.89.
                aa = $"单位面积风量：(m/s)\n{dblValue.ToString("0.00")}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                // The port count, flow per port, port dimensions, flow factor and port velocity
                // are all read from airSupply. This method only formats them and computes none of
                // them.
                aa = $"加压送风口的个数：{airSupply.intSupplyPortNumber_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                // Flow per port is shown to two decimals.
                aa = $"单层前室每个加压送风口的风量：(m^3/h)\n{airSupply.dblEachSupplyPortFlow_Stair.ToString("0.00")}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                aa = $"净截面积长度：(m)\n{airSupply.dblSupplyPortLength_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                aa = $"净截面积宽度：(m)\n{airSupply.dblSupplyPortWidth_Stair}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                // The flow factor and the port velocity below are both formatted to two decimals.
                aa = $"流量系数：{airSupply.dblSupplyPortFactor_Stair.ToString("0.00")}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;
                aa = $"计算数值：(m/s)\n{airSupply.dblSupplyPortVelocity_Stair.ToString("0.00")}";
                dt.Rows.Add(index, aa, base64ImgStr);

                index++;

            }
            // The caller receives the rows in the order they were added. Their count varies with
            // the floor branch, which door blocks pass their tests, the code-table pair and the
            // ducted section, which adds nine rows.
            return dt;

        }
    }
}
