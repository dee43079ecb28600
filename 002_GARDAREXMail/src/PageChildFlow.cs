/*
 * Builds a read-only diagram of an approval flow inside a user control, with one image label for
 * each row of the DataSet's first table, placed between fixed start and end labels and linked by
 * small arrow labels. All the work happens in the constructor: a flowStyle of 2 wraps the boxes
 * two to a row in a back-and-forth pattern, and any other value lays them out in a single row from
 * left to right. Two flags carry state from row to row: ok picks the arrow images and, once false,
 * stays false for every later arrow, while yetAccept picks the end image. Clicking the label of a
 * signed-off or refused row opens a FormItemFlow dialog.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace GARDAREX.Mail
{
    public partial class PageChildFlow : UserControl
    {
        /// <summary>
        /// Expects table 0 of dataSetFlow to have the columns flow_name, flow_sta, flow_code,
        /// flow_step, flow_user, flow_Text and flow_date, and draws rows in table order. The
        /// designer sets AutoSize, so the control grows to fit the labels placed here.
        /// </summary>
        public PageChildFlow(DataSet dataSetFlow,int flowStyle)
        {
            InitializeComponent();
            if (flowStyle == 2)
            {
                //横向
                bool blRight = true;//方向
                // k counts the boxes in the current visual row and is either 1 or 2. It starts at
                // 1 because the start label fills the first slot of the first row.
                int k = 0;
                int xTemp = 6, yTemp = 8;
                Label label = null;
                k++;
                label = new Label();
                label.Image = GARDAREX.Mail.Properties.Resources._990502;
                label.ImageAlign = ContentAlignment.MiddleCenter;
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.Text = "流程开始";
                label.AutoSize = false;
                label.Location = new Point(xTemp, yTemp);
                label.Size = new Size(110, 48);
                this.Controls.Add(label);

                // The 110-wide start box at x=6 ends at 116, so the 50-wide arrow covers 116 to
                // 166.
                xTemp += 110;
                label = new Label();
                label.Image = GARDAREX.Mail.Properties.Resources._990512;
                label.ImageAlign = ContentAlignment.MiddleCenter;
                label.AutoSize = false;
                label.Location = new Point(xTemp, yTemp);
                label.Size = new Size(50, 48);
                this.Controls.Add(label);

                bool yetAccept = false;
                bool ok = true;
                foreach (DataRow dr in dataSetFlow.Tables[0].Rows)
                {
                    // DBNull fields become empty strings through ToString, so a row whose flow_sta
                    // is null falls through to the last branch.
                    string itemFlowName = dr["flow_name"].ToString();
                    string itemFlowSta = dr["flow_sta"].ToString();
                    string itemFlowCode = dr["flow_code"].ToString();
                    string itemFlowStep = dr["flow_step"].ToString();
                    string itemFlowUser = dr["flow_user"].ToString();
                    string itemFlowText = dr["flow_Text"].ToString();
                    // flow_date must hold a DateTime, because a DBNull value makes this cast
                    // throw. The short day name comes from the current culture.
                    string itemFlowDate = ((DateTime)dr["flow_date"]).ToString("yyyy-MM-dd (星期ddd) HH:mm");
                    // Moves to this box's slot. For example, the first item has k==1, so x becomes
                    // 166 on the row at y=8, and k becomes 2, which fills the row. The next item
                    // sees k==2, so it flips to leftward, moves y from 56 (set under the previous
                    // box) to 96, and keeps x=166, which places the box under the previous one.
                    if (k == 2)
                    {
                        k = 0;
                        blRight = !blRight;
                        yTemp += 40;

                    }
                    else
                    {
                        // Moving right, the new box starts 50 past the arrow's x. Moving left, it
                        // starts 110 before the arrow, so an arrow at 116 gives a box at 6.
                        xTemp = blRight ? (xTemp + 50) : (xTemp - 110);
                    }
                    k++;
                    label = new Label();
                    if (itemFlowSta == "2")
                    {//进行中
                        label.Image = GARDAREX.Mail.Properties.Resources._990506;
                        label.Text = itemFlowName + "\r\n处理中...";
                        // Once ok is cleared, nothing in the loop sets it back, so every later
                        // connector uses the alternate images.
                        ok = false;
                    }
                    else if (itemFlowSta == "3")
                    {//已结束
                        label.Image = GARDAREX.Mail.Properties.Resources._990505;
                        label.Text = itemFlowName;
                    }
                    else if (itemFlowSta == "1")
                    {//同意
                        label.Image = GARDAREX.Mail.Properties.Resources._990507;
                        // A flow_code of "2" shows 新增, and any other value shows 同意.
                        label.Text = itemFlowName + "\r\n" + itemFlowUser + "\r\n" + (itemFlowCode == "2" ? "新增" : "同意");
                        label.Cursor = Cursors.Hand;
                        // Only a sign-off at flow_step "1" sets yetAccept in this branch. The last
                        // branch sets it for every row that reaches it.
                        if (itemFlowStep == "1")
                        {
                            yetAccept = true;
                        }
                        // The handler captures locals declared inside the loop body, so each label
                        // opens the dialog with its own row's values. ShowDialog blocks until the
                        // dialog is closed.
                        label.Click += delegate(object sender, EventArgs e)
                        {
                            FormItemFlow fd = new FormItemFlow(itemFlowName, "1",
                                itemFlowText, itemFlowUser, itemFlowDate);
                            fd.ShowDialog();
                        };
                    }
                    else
                    {//不同意
                        label.Image = GARDAREX.Mail.Properties.Resources._990507;
                        label.Text = itemFlowName + "\r\n" + itemFlowUser + "\r\n不同意";
                        // A row whose status is not "1", "2" or "3" both sets yetAccept and clears
                        // ok.
                        yetAccept = true;
                        ok = false;
                        label.Cursor = Cursors.Hand;
                        label.Click += delegate(object sender, EventArgs e)
                        {
                            FormItemFlow fd = new FormItemFlow(itemFlowName, "1",
                                itemFlowText, itemFlowUser, itemFlowDate);
                            fd.ShowDialog();
                        };
                    }

                    label.ImageAlign = ContentAlignment.MiddleCenter;
                    label.TextAlign = ContentAlignment.MiddleCenter;
                    label.AutoSize = false;
                    label.Location = new Point(xTemp, yTemp);
                    label.Size = new Size(110, 48);
                    this.Controls.Add(label);

                    // With k==1, a second box will follow on this row, so a side arrow is drawn
                    // next to this box in the current direction. With k==2, the row is full, so a
                    // down connector is drawn under the box at y+48, and the next row is placed a
                    // further 40 below.
                    if (k == 1)
                    {
                        // Moving right, the arrow starts at the box's right edge (x+110). Moving
                        // left, it fills the 50 pixels before the box.
                        xTemp = blRight ? (xTemp + 110) : (xTemp - 50);
                        label = new Label();
                        // The rightward and leftward arrows each have their own image pair, and ok
                        // chooses within the pair.
                        label.Image = blRight ? (ok ? GARDAREX.Mail.Properties.Resources._990512 : GARDAREX.Mail.Properties.Resources._990513) :
                            (ok ? GARDAREX.Mail.Properties.Resources._990514 : GARDAREX.Mail.Properties.Resources._990515);
                        label.ImageAlign = ContentAlignment.MiddleCenter;
                        label.AutoSize = false;
                        label.Location = new Point(xTemp, yTemp);
                        label.Size = new Size(50, 48);
                        this.Controls.Add(label);
                    }
                    else if (k == 2)
                    {
                        yTemp += 48;
                        label = new Label();
                        label.Image = ok ? GARDAREX.Mail.Properties.Resources._990510 : GARDAREX.Mail.Properties.Resources._990511;
                        label.ImageAlign = ContentAlignment.MiddleCenter;
                        label.AutoSize = false;
                        label.Location = new Point(xTemp, yTemp);
                        // The connector is 110 wide to match the box above it, and its height of
                        // 40 is the gap the next row skips.
                        label.Size = new Size(110, 40);
                        this.Controls.Add(label);
                    }
                }

                // Uses the same slot advance as the top of the loop, so the end label takes the
                // place the next box would have had. With no rows, it lands at x=166, y=8.
                if (k == 2)
                {
                    k = 0;
                    blRight = !blRight;
                    yTemp += 40;
                }
                else
                {
                    xTemp = blRight ? (xTemp + 50) : (xTemp - 110);
                }

                label = new Label();
                // yetAccept, set by a sign-off at step "1" or by any row that reaches the last
                // branch, picks between the two end images.
                if (yetAccept == true)
                {
                    label.Image = GARDAREX.Mail.Properties.Resources._990504;
                }
                else
                {
                    label.Image = GARDAREX.Mail.Properties.Resources._990503;
                }
                label.ImageAlign = ContentAlignment.MiddleCenter;
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.Text = "流程结束";
                label.AutoSize = false;
                label.Location = new Point(xTemp, yTemp);
                label.Size = new Size(110, 48);
                this.Controls.Add(label);


            }
            else
            {//纵向
             //第一个
                int xTemp = 6, yTemp = 8;
                // Everything stays on the row at y=8. Each box starts 50 past the previous arrow,
                // and an arrow follows each box, so boxes land at x=166, 326, 486 and so on.
                Label label = null;

                label = new Label();
                label.Image = GARDAREX.Mail.Properties.Resources._990502;
                label.ImageAlign = ContentAlignment.MiddleCenter;
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.Text = "流程开始";
                label.AutoSize = false;
                label.Location = new Point(xTemp, yTemp);
                label.Size = new Size(110, 48);
                this.Controls.Add(label);

                xTemp += 110;
                label = new Label();
                label.Image = GARDAREX.Mail.Properties.Resources._990512;
                label.ImageAlign = ContentAlignment.MiddleCenter;
                label.AutoSize = false;
                label.Location = new Point(xTemp, yTemp);
                label.Size = new Size(50, 48);
                this.Controls.Add(label);

                bool yetAccept = false;
                bool ok = true;
                foreach (DataRow dr in dataSetFlow.Tables[0].Rows)
                {
                    string itemFlowName = dr["flow_name"].ToString();
                    string itemFlowSta = dr["flow_sta"].ToString();
                    string itemFlowCode = dr["flow_code"].ToString();
                    string itemFlowStep = dr["flow_step"].ToString();
                    string itemFlowUser = dr["flow_user"].ToString();
                    string itemFlowText = dr["flow_Text"].ToString();
                    string itemFlowDate = ((DateTime)dr["flow_date"]).ToString("yyyy-MM-dd (星期ddd) HH:mm");
                    xTemp += 50;
                    label = new Label();
                    // The status handling matches the wrapped layout, so ok and yetAccept change
                    // in the same cases there and here.
                    if (itemFlowSta == "2")
                    {//进行中
                        label.Image = GARDAREX.Mail.Properties.Resources._990506;
                        label.Text = itemFlowName + "\r\n处理中...";
                        ok = false;
                    }
                    else if (itemFlowSta == "3")
                    {//已结束
                        label.Image = GARDAREX.Mail.Properties.Resources._990505;
                        label.Text = itemFlowName;
                    }
                    else if (itemFlowSta == "1")
                    {//同意
                        label.Image = GARDAREX.Mail.Properties.Resources._990507;
                        label.Text = itemFlowName + "\r\n" + itemFlowUser + "\r\n" + (itemFlowCode == "2" ? "新增" : "同意");
                        label.Cursor = Cursors.Hand;
                        if (itemFlowStep == "1")
                        {
                            yetAccept = true;
                        }
                        label.Click += delegate(object sender, EventArgs e)
                        {
                            FormItemFlow fd = new FormItemFlow(itemFlowName, "1",
                                itemFlowText, itemFlowUser, itemFlowDate);
                            fd.ShowDialog();
                        };
                    }
                    else
                    {//不同意
                        label.Image = GARDAREX.Mail.Properties.Resources._990507;
                        label.Text = itemFlowName + "\r\n" + itemFlowUser + "\r\n不同意";
                        label.Cursor = Cursors.Hand;
                        // As in the wrapped layout, a row with a status not "1", "2" or "3" sets
                        // yetAccept and clears ok for the rest of the loop.
                        yetAccept = true;
                        ok = false;
                        label.Click += delegate(object sender, EventArgs e)
                        {
                            FormItemFlow fd = new FormItemFlow(itemFlowName, "1",
                                itemFlowText, itemFlowUser, itemFlowDate);
                            fd.ShowDialog();
                        };
                    }
                    label.ImageAlign = ContentAlignment.MiddleCenter;
                    label.TextAlign = ContentAlignment.MiddleCenter;
                    label.AutoSize = false;
                    label.Location = new Point(xTemp, yTemp);
                    label.Size = new Size(110, 48);
                    this.Controls.Add(label);

                    xTemp += 110;
                    label = new Label();
                    // Only rightward arrows are used here, so ok alone picks the image, and an
                    // arrow is drawn after every box, including the last one.
                    label.Image = ok ? GARDAREX.Mail.Properties.Resources._990512 : GARDAREX.Mail.Properties.Resources._990513;
                    label.ImageAlign = ContentAlignment.MiddleCenter;
                    label.AutoSize = false;
                    label.Location = new Point(xTemp, yTemp);
                    label.Size = new Size(50, 48);
                    this.Controls.Add(label);
                }


                // The end label goes right after the last arrow. With no rows, it sits at x=166,
                // just after the start arrow.
                xTemp += 50;
                label = new Label();
                if (yetAccept == true)
                {
                    label.Image = GARDAREX.Mail.Properties.Resources._990504;
                }
                else
                {
                    label.Image = GARDAREX.Mail.Properties.Resources._990503;
                }
                label.ImageAlign = ContentAlignment.MiddleCenter;
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.Text = "流程结束";
                label.AutoSize = false;
                label.Location = new Point(xTemp, yTemp);
                label.Size = new Size(110, 48);
                this.Controls.Add(label);

            }
        }
    }
}
