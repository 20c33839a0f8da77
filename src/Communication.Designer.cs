namespace MilaNor
{
    partial class Communication
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Communication));
            this.groupBoxDriveInformation = new System.Windows.Forms.GroupBox();
            this.valueAlarmTimes = new System.Windows.Forms.Label();
            this.valueRunTime = new System.Windows.Forms.Label();
            this.labelAlarmTimes = new System.Windows.Forms.Label();
            this.labelRunTime = new System.Windows.Forms.Label();
            this.groupBoxMotorInformation = new System.Windows.Forms.GroupBox();
            this.valueMotorModel = new System.Windows.Forms.Label();
            this.valueMotorCode = new System.Windows.Forms.Label();
            this.valueRatedSpeed = new System.Windows.Forms.Label();
            this.valueMaximumSpeed = new System.Windows.Forms.Label();
            this.valueRatedCurrent = new System.Windows.Forms.Label();
            this.valueRatedPower = new System.Windows.Forms.Label();
            this.valueVoltageLevel = new System.Windows.Forms.Label();
            this.valueRatedTorque = new System.Windows.Forms.Label();
            this.labelRatedPower = new System.Windows.Forms.Label();
            this.labelVoltageLevel = new System.Windows.Forms.Label();
            this.labelRatedTorque = new System.Windows.Forms.Label();
            this.labelRatedCurrent = new System.Windows.Forms.Label();
            this.labelMaximumSpeed = new System.Windows.Forms.Label();
            this.labelRatedSpeed = new System.Windows.Forms.Label();
            this.labelMotorCode = new System.Windows.Forms.Label();
            this.labelMotorModel = new System.Windows.Forms.Label();
            this.buttonSerialPort = new System.Windows.Forms.Button();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxDriveInformation.SuspendLayout();
            this.groupBoxMotorInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxDriveInformation
            // 
            this.groupBoxDriveInformation.Controls.Add(this.valueAlarmTimes);
            this.groupBoxDriveInformation.Controls.Add(this.valueRunTime);
            this.groupBoxDriveInformation.Controls.Add(this.labelAlarmTimes);
            this.groupBoxDriveInformation.Controls.Add(this.labelRunTime);
            this.groupBoxDriveInformation.Location = new System.Drawing.Point(13, 13);
            this.groupBoxDriveInformation.Name = "groupBoxDriveInformation";
            this.groupBoxDriveInformation.Size = new System.Drawing.Size(256, 309);
            this.groupBoxDriveInformation.TabIndex = 0;
            this.groupBoxDriveInformation.TabStop = false;
            this.groupBoxDriveInformation.Text = " Drive Information";
            // 
            // valueAlarmTimes
            // 
            this.valueAlarmTimes.Location = new System.Drawing.Point(139, 56);
            this.valueAlarmTimes.Name = "valueAlarmTimes";
            this.valueAlarmTimes.Size = new System.Drawing.Size(110, 13);
            this.valueAlarmTimes.TabIndex = 0;
            this.valueAlarmTimes.Text = "0";
            // 
            // valueRunTime
            // 
            this.valueRunTime.Location = new System.Drawing.Point(139, 22);
            this.valueRunTime.Name = "valueRunTime";
            this.valueRunTime.Size = new System.Drawing.Size(110, 13);
            this.valueRunTime.TabIndex = 0;
            this.valueRunTime.Text = "00";
            // 
            // labelAlarmTimes
            // 
            this.labelAlarmTimes.AutoSize = true;
            this.labelAlarmTimes.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlarmTimes.Location = new System.Drawing.Point(6, 55);
            this.labelAlarmTimes.Name = "labelAlarmTimes";
            this.labelAlarmTimes.Size = new System.Drawing.Size(91, 14);
            this.labelAlarmTimes.TabIndex = 4;
            this.labelAlarmTimes.Text = "Alarm Times:";
            // 
            // labelRunTime
            // 
            this.labelRunTime.AutoSize = true;
            this.labelRunTime.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRunTime.Location = new System.Drawing.Point(6, 21);
            this.labelRunTime.Name = "labelRunTime";
            this.labelRunTime.Size = new System.Drawing.Size(70, 14);
            this.labelRunTime.TabIndex = 3;
            this.labelRunTime.Text = "Run Time:";
            // 
            // groupBoxMotorInformation
            // 
            this.groupBoxMotorInformation.Controls.Add(this.valueMotorModel);
            this.groupBoxMotorInformation.Controls.Add(this.valueMotorCode);
            this.groupBoxMotorInformation.Controls.Add(this.valueRatedSpeed);
            this.groupBoxMotorInformation.Controls.Add(this.valueMaximumSpeed);
            this.groupBoxMotorInformation.Controls.Add(this.valueRatedCurrent);
            this.groupBoxMotorInformation.Controls.Add(this.valueRatedPower);
            this.groupBoxMotorInformation.Controls.Add(this.valueVoltageLevel);
            this.groupBoxMotorInformation.Controls.Add(this.valueRatedTorque);
            this.groupBoxMotorInformation.Controls.Add(this.labelRatedPower);
            this.groupBoxMotorInformation.Controls.Add(this.labelVoltageLevel);
            this.groupBoxMotorInformation.Controls.Add(this.labelRatedTorque);
            this.groupBoxMotorInformation.Controls.Add(this.labelRatedCurrent);
            this.groupBoxMotorInformation.Controls.Add(this.labelMaximumSpeed);
            this.groupBoxMotorInformation.Controls.Add(this.labelRatedSpeed);
            this.groupBoxMotorInformation.Controls.Add(this.labelMotorCode);
            this.groupBoxMotorInformation.Controls.Add(this.labelMotorModel);
            this.groupBoxMotorInformation.Location = new System.Drawing.Point(276, 13);
            this.groupBoxMotorInformation.Name = "groupBoxMotorInformation";
            this.groupBoxMotorInformation.Size = new System.Drawing.Size(300, 309);
            this.groupBoxMotorInformation.TabIndex = 1;
            this.groupBoxMotorInformation.TabStop = false;
            this.groupBoxMotorInformation.Text = "Motor Information";
            // 
            // valueMotorModel
            // 
            this.valueMotorModel.AutoSize = true;
            this.valueMotorModel.Location = new System.Drawing.Point(147, 21);
            this.valueMotorModel.Name = "valueMotorModel";
            this.valueMotorModel.Size = new System.Drawing.Size(121, 13);
            this.valueMotorModel.TabIndex = 8;
            this.valueMotorModel.Text = "0000000000000000000";
            // 
            // valueMotorCode
            // 
            this.valueMotorCode.AutoSize = true;
            this.valueMotorCode.Location = new System.Drawing.Point(147, 57);
            this.valueMotorCode.Name = "valueMotorCode";
            this.valueMotorCode.Size = new System.Drawing.Size(31, 13);
            this.valueMotorCode.TabIndex = 8;
            this.valueMotorCode.Text = "0000";
            // 
            // valueRatedSpeed
            // 
            this.valueRatedSpeed.AutoSize = true;
            this.valueRatedSpeed.Location = new System.Drawing.Point(147, 93);
            this.valueRatedSpeed.Name = "valueRatedSpeed";
            this.valueRatedSpeed.Size = new System.Drawing.Size(49, 13);
            this.valueRatedSpeed.TabIndex = 8;
            this.valueRatedSpeed.Text = "0000000";
            // 
            // valueMaximumSpeed
            // 
            this.valueMaximumSpeed.AutoSize = true;
            this.valueMaximumSpeed.Location = new System.Drawing.Point(147, 129);
            this.valueMaximumSpeed.Name = "valueMaximumSpeed";
            this.valueMaximumSpeed.Size = new System.Drawing.Size(49, 13);
            this.valueMaximumSpeed.TabIndex = 8;
            this.valueMaximumSpeed.Text = "0000000";
            // 
            // valueRatedCurrent
            // 
            this.valueRatedCurrent.AutoSize = true;
            this.valueRatedCurrent.Location = new System.Drawing.Point(147, 165);
            this.valueRatedCurrent.Name = "valueRatedCurrent";
            this.valueRatedCurrent.Size = new System.Drawing.Size(49, 13);
            this.valueRatedCurrent.TabIndex = 8;
            this.valueRatedCurrent.Text = "0000000";
            // 
            // valueRatedPower
            // 
            this.valueRatedPower.AutoSize = true;
            this.valueRatedPower.Location = new System.Drawing.Point(147, 273);
            this.valueRatedPower.Name = "valueRatedPower";
            this.valueRatedPower.Size = new System.Drawing.Size(49, 13);
            this.valueRatedPower.TabIndex = 8;
            this.valueRatedPower.Text = "0000000";
            // 
            // valueVoltageLevel
            // 
            this.valueVoltageLevel.AutoSize = true;
            this.valueVoltageLevel.Location = new System.Drawing.Point(147, 237);
            this.valueVoltageLevel.Name = "valueVoltageLevel";
            this.valueVoltageLevel.Size = new System.Drawing.Size(49, 13);
            this.valueVoltageLevel.TabIndex = 8;
            this.valueVoltageLevel.Text = "0000000";
            // 
            // valueRatedTorque
            // 
            this.valueRatedTorque.AutoSize = true;
            this.valueRatedTorque.Location = new System.Drawing.Point(147, 201);
            this.valueRatedTorque.Name = "valueRatedTorque";
            this.valueRatedTorque.Size = new System.Drawing.Size(49, 13);
            this.valueRatedTorque.TabIndex = 8;
            this.valueRatedTorque.Text = "0000000";
            // 
            // labelRatedPower
            // 
            this.labelRatedPower.AutoSize = true;
            this.labelRatedPower.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRatedPower.Location = new System.Drawing.Point(6, 272);
            this.labelRatedPower.Name = "labelRatedPower";
            this.labelRatedPower.Size = new System.Drawing.Size(91, 14);
            this.labelRatedPower.TabIndex = 6;
            this.labelRatedPower.Text = "Rated Power:";
            // 
            // labelVoltageLevel
            // 
            this.labelVoltageLevel.AutoSize = true;
            this.labelVoltageLevel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVoltageLevel.Location = new System.Drawing.Point(6, 236);
            this.labelVoltageLevel.Name = "labelVoltageLevel";
            this.labelVoltageLevel.Size = new System.Drawing.Size(105, 14);
            this.labelVoltageLevel.TabIndex = 6;
            this.labelVoltageLevel.Text = "Voltage Level:";
            // 
            // labelRatedTorque
            // 
            this.labelRatedTorque.AutoSize = true;
            this.labelRatedTorque.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRatedTorque.Location = new System.Drawing.Point(7, 200);
            this.labelRatedTorque.Name = "labelRatedTorque";
            this.labelRatedTorque.Size = new System.Drawing.Size(98, 14);
            this.labelRatedTorque.TabIndex = 6;
            this.labelRatedTorque.Text = "Rated Torque:";
            // 
            // labelRatedCurrent
            // 
            this.labelRatedCurrent.AutoSize = true;
            this.labelRatedCurrent.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRatedCurrent.Location = new System.Drawing.Point(7, 164);
            this.labelRatedCurrent.Name = "labelRatedCurrent";
            this.labelRatedCurrent.Size = new System.Drawing.Size(105, 14);
            this.labelRatedCurrent.TabIndex = 4;
            this.labelRatedCurrent.Text = "Rated Current:";
            // 
            // labelMaximumSpeed
            // 
            this.labelMaximumSpeed.AutoSize = true;
            this.labelMaximumSpeed.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaximumSpeed.Location = new System.Drawing.Point(7, 128);
            this.labelMaximumSpeed.Name = "labelMaximumSpeed";
            this.labelMaximumSpeed.Size = new System.Drawing.Size(105, 14);
            this.labelMaximumSpeed.TabIndex = 3;
            this.labelMaximumSpeed.Text = "Maximum Speed:";
            // 
            // labelRatedSpeed
            // 
            this.labelRatedSpeed.AutoSize = true;
            this.labelRatedSpeed.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRatedSpeed.Location = new System.Drawing.Point(7, 92);
            this.labelRatedSpeed.Name = "labelRatedSpeed";
            this.labelRatedSpeed.Size = new System.Drawing.Size(91, 14);
            this.labelRatedSpeed.TabIndex = 2;
            this.labelRatedSpeed.Text = "Rated Speed:";
            // 
            // labelMotorCode
            // 
            this.labelMotorCode.AutoSize = true;
            this.labelMotorCode.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorCode.Location = new System.Drawing.Point(7, 56);
            this.labelMotorCode.Name = "labelMotorCode";
            this.labelMotorCode.Size = new System.Drawing.Size(84, 14);
            this.labelMotorCode.TabIndex = 1;
            this.labelMotorCode.Text = "Motor Code:";
            // 
            // labelMotorModel
            // 
            this.labelMotorModel.AutoSize = true;
            this.labelMotorModel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorModel.Location = new System.Drawing.Point(7, 20);
            this.labelMotorModel.Name = "labelMotorModel";
            this.labelMotorModel.Size = new System.Drawing.Size(91, 14);
            this.labelMotorModel.TabIndex = 0;
            this.labelMotorModel.Text = "Motor Model:";
            // 
            // buttonSerialPort
            // 
            this.buttonSerialPort.Location = new System.Drawing.Point(13, 328);
            this.buttonSerialPort.Name = "buttonSerialPort";
            this.buttonSerialPort.Size = new System.Drawing.Size(90, 28);
            this.buttonSerialPort.TabIndex = 2;
            this.buttonSerialPort.Text = "Serial Port";
            this.buttonSerialPort.UseVisualStyleBackColor = true;
            this.buttonSerialPort.Click += new System.EventHandler(this.buttonSerialPort_Click);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(109, 327);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(90, 28);
            this.buttonConnect.TabIndex = 2;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(205, 328);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(90, 28);
            this.buttonDisconnect.TabIndex = 2;
            this.buttonDisconnect.Text = "Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(486, 328);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 28);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(390, 328);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 28);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // Communication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(588, 364);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.buttonSerialPort);
            this.Controls.Add(this.groupBoxMotorInformation);
            this.Controls.Add(this.groupBoxDriveInformation);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Communication";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Communication with Drive";
            this.Load += new System.EventHandler(this.Communication_Load);
            this.groupBoxDriveInformation.ResumeLayout(false);
            this.groupBoxDriveInformation.PerformLayout();
            this.groupBoxMotorInformation.ResumeLayout(false);
            this.groupBoxMotorInformation.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBoxDriveInformation;
        private System.Windows.Forms.Label labelAlarmTimes;
        private System.Windows.Forms.Label labelRunTime;
        private System.Windows.Forms.GroupBox groupBoxMotorInformation;
        private System.Windows.Forms.Label labelRatedTorque;
        private System.Windows.Forms.Label labelRatedCurrent;
        private System.Windows.Forms.Label labelMaximumSpeed;
        private System.Windows.Forms.Label labelRatedSpeed;
        private System.Windows.Forms.Label labelMotorCode;
        private System.Windows.Forms.Label labelMotorModel;
        private System.Windows.Forms.Button buttonSerialPort;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label valueAlarmTimes;
        private System.Windows.Forms.Label valueRunTime;
        private System.Windows.Forms.Label valueMotorModel;
        private System.Windows.Forms.Label valueMotorCode;
        private System.Windows.Forms.Label valueRatedSpeed;
        private System.Windows.Forms.Label valueMaximumSpeed;
        private System.Windows.Forms.Label valueRatedCurrent;
        private System.Windows.Forms.Label valueRatedTorque;
        private System.Windows.Forms.Label valueRatedPower;
        private System.Windows.Forms.Label valueVoltageLevel;
        private System.Windows.Forms.Label labelRatedPower;
        private System.Windows.Forms.Label labelVoltageLevel;
    }
}
