namespace scron_manager
{
    partial class mainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openCtrlOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveCtrlSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.joblistGroupBox = new System.Windows.Forms.GroupBox();
            this.joblistLabel = new System.Windows.Forms.Label();
            this.jobLabel = new System.Windows.Forms.Label();
            this.joblistRichTextBox = new System.Windows.Forms.RichTextBox();
            this.jobComboBox = new System.Windows.Forms.ComboBox();
            this.addJobButton = new System.Windows.Forms.Button();
            this.loadJobListButton = new System.Windows.Forms.Button();
            this.addJobListButton = new System.Windows.Forms.Button();
            this.replaceJobListButton = new System.Windows.Forms.Button();
            this.scronGroupBox = new System.Windows.Forms.GroupBox();
            this.setdatetimeButton = new System.Windows.Forms.Button();
            this.clearlogButton = new System.Windows.Forms.Button();
            this.commandComboBox = new System.Windows.Forms.ComboBox();
            this.sendButton = new System.Windows.Forms.Button();
            this.commandLabel = new System.Windows.Forms.Label();
            this.openSerialPortButton = new System.Windows.Forms.Button();
            this.serialportList = new System.Windows.Forms.ComboBox();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonsGroupBox = new System.Windows.Forms.GroupBox();
            this.timerPC = new System.Windows.Forms.Timer(this.components);
            this.scronToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.serialOutput = new SerialLogTextBox();
            this.menuStrip1.SuspendLayout();
            this.joblistGroupBox.SuspendLayout();
            this.scronGroupBox.SuspendLayout();
            this.mainTableLayoutPanel.SuspendLayout();
            this.buttonsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "Меню";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openCtrlOToolStripMenuItem,
            this.saveCtrlSToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.fileToolStripMenuItem.Text = "&Файл";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            this.newToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.newToolStripMenuItem.Text = "&Создать";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openCtrlOToolStripMenuItem
            // 
            this.openCtrlOToolStripMenuItem.Name = "openCtrlOToolStripMenuItem";
            this.openCtrlOToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.openCtrlOToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.openCtrlOToolStripMenuItem.Text = "&Открыть";
            this.openCtrlOToolStripMenuItem.Click += new System.EventHandler(this.openCtrlOToolStripMenuItem_Click);
            // 
            // saveCtrlSToolStripMenuItem
            // 
            this.saveCtrlSToolStripMenuItem.Name = "saveCtrlSToolStripMenuItem";
            this.saveCtrlSToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.saveCtrlSToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.saveCtrlSToolStripMenuItem.Text = "Со&хранить";
            this.saveCtrlSToolStripMenuItem.Click += new System.EventHandler(this.saveCtrlSToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.saveAsToolStripMenuItem.Text = "Сохранить &как...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.exitToolStripMenuItem.Text = "В&ыход";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewHelpToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.helpToolStripMenuItem.Text = "&Справка";
            // 
            // viewHelpToolStripMenuItem
            // 
            this.viewHelpToolStripMenuItem.Name = "viewHelpToolStripMenuItem";
            this.viewHelpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.viewHelpToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.viewHelpToolStripMenuItem.Text = "Получить &справку";
            this.viewHelpToolStripMenuItem.Click += new System.EventHandler(this.viewHelpToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.aboutToolStripMenuItem.Text = "О программе";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // joblistGroupBox
            // 
            this.joblistGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.joblistGroupBox.Controls.Add(this.joblistLabel);
            this.joblistGroupBox.Controls.Add(this.jobLabel);
            this.joblistGroupBox.Controls.Add(this.joblistRichTextBox);
            this.joblistGroupBox.Controls.Add(this.jobComboBox);
            this.joblistGroupBox.Controls.Add(this.addJobButton);
            this.joblistGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.joblistGroupBox.Location = new System.Drawing.Point(5, 5);
            this.joblistGroupBox.Name = "joblistGroupBox";
            this.joblistGroupBox.Size = new System.Drawing.Size(436, 318);
            this.joblistGroupBox.TabIndex = 1;
            this.joblistGroupBox.TabStop = false;
            this.joblistGroupBox.Text = "Задачи";
            // 
            // joblistLabel
            // 
            this.joblistLabel.AutoSize = true;
            this.joblistLabel.Location = new System.Drawing.Point(6, 61);
            this.joblistLabel.Name = "joblistLabel";
            this.joblistLabel.Size = new System.Drawing.Size(98, 17);
            this.joblistLabel.TabIndex = 15;
            this.joblistLabel.Text = "Список задач";
            // 
            // jobLabel
            // 
            this.jobLabel.AutoSize = true;
            this.jobLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.jobLabel.Location = new System.Drawing.Point(4, 42);
            this.jobLabel.Name = "jobLabel";
            this.jobLabel.Size = new System.Drawing.Size(260, 13);
            this.jobLabel.TabIndex = 14;
            this.jobLabel.Text = "Задача (min hour day mon dow command #comment)";
            this.scronToolTips.SetToolTip(this.jobLabel, "Синтаксис задачи: минуты часы число месяц день_недели команда #комментарий. Максимум 60 символов");
            // 
            // joblistRichTextBox
            // 
            this.joblistRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.joblistRichTextBox.Location = new System.Drawing.Point(6, 81);
            this.joblistRichTextBox.Name = "joblistRichTextBox";
            this.joblistRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.joblistRichTextBox.Size = new System.Drawing.Size(424, 227);
            this.joblistRichTextBox.TabIndex = 11;
            this.joblistRichTextBox.Text = "";
            this.scronToolTips.SetToolTip(this.joblistRichTextBox, "Список задач. Каждая строка - задача в формате: минуты часы число месяц день_недели команда #комментарий. Максимум 60 символов в строке.");
            // 
            // jobComboBox
            // 
            this.jobComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.jobComboBox.FormattingEnabled = true;
            this.jobComboBox.Items.AddRange(new object[] {
            "* * * * * ON 0 T=10 #каждую минуту включать OUT0 на 10 сек",
            "*/10 * * * * ON 0 T=60 #каждые 10 минут часа OUT0 на 1 мин",
            "30 * * * * ON 1 T=300 #каждый час в 30 минут OUT1 на 5 мин",
            "30 12  * * * ON 2 T=3600 #каждый день в 12:30 вкл. OUT1 час",
            "15 14 1 * *  ON 3 #каждый месяц 1го числа в 14:15 вкл. OUT3",
            "0 22 * * 1-5 OFF ALL #каждый рабочий день в 22:00 выкл все",
            "0 */2 * * * ON 0 T=60 #четные часы в 0 минут OUT0 на 1 мин",
            "5 4 * * 7 PWM0 SOFT 255 #каждое воскресенье в 4:05 ШИМ 100%",
            "0 0 * * 3 STROBE 0 T=200 #каждую среду в 00:00 строб 200мс",
            "59 23 31 12 * ON 0 T=60 #в 23:59 31 декабря OUT0 на 1мин"});
            this.jobComboBox.Location = new System.Drawing.Point(6, 19);
            this.jobComboBox.Name = "jobComboBox";
            this.jobComboBox.Size = new System.Drawing.Size(424, 23);
            this.jobComboBox.TabIndex = 12;
            this.scronToolTips.SetToolTip(this.jobComboBox, "Синтаксис задачи: минуты часы число месяц день_недели команда #комментарий. Максимум 60 символов");
            // 
            // addJobButton
            // 
            this.addJobButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.addJobButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.addJobButton.Image = ((System.Drawing.Image)(resources.GetObject("addJobButton.Image")));
            this.addJobButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.addJobButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addJobButton.Location = new System.Drawing.Point(322, 48);
            this.addJobButton.Name = "addJobButton";
            this.addJobButton.Size = new System.Drawing.Size(108, 26);
            this.addJobButton.TabIndex = 13;
            this.addJobButton.Text = "Добавить";
            this.addJobButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.scronToolTips.SetToolTip(this.addJobButton, "Добавить задачу в конец списка");
            this.addJobButton.UseVisualStyleBackColor = true;
            this.addJobButton.Click += new System.EventHandler(this.addJobButton_Click);
            // 
            // loadJobListButton
            // 
            this.loadJobListButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.loadJobListButton.Enabled = false;
            this.loadJobListButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.loadJobListButton.Image = ((System.Drawing.Image)(resources.GetObject("loadJobListButton.Image")));
            this.loadJobListButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.loadJobListButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.loadJobListButton.Location = new System.Drawing.Point(3, 186);
            this.loadJobListButton.Name = "loadJobListButton";
            this.loadJobListButton.Size = new System.Drawing.Size(108, 26);
            this.loadJobListButton.TabIndex = 8;
            this.loadJobListButton.Text = "Прочитать";
            this.loadJobListButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.scronToolTips.SetToolTip(this.loadJobListButton, "Прочитать список задач из планировщика scron");
            this.loadJobListButton.UseVisualStyleBackColor = true;
            this.loadJobListButton.Click += new System.EventHandler(this.loadJobListButton_Click);
            // 
            // addJobListButton
            // 
            this.addJobListButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.addJobListButton.Enabled = false;
            this.addJobListButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.addJobListButton.Image = ((System.Drawing.Image)(resources.GetObject("addJobListButton.Image")));
            this.addJobListButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.addJobListButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addJobListButton.Location = new System.Drawing.Point(3, 250);
            this.addJobListButton.Name = "addJobListButton";
            this.addJobListButton.Size = new System.Drawing.Size(108, 26);
            this.addJobListButton.TabIndex = 10;
            this.addJobListButton.Text = "Добавить";
            this.addJobListButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.scronToolTips.SetToolTip(this.addJobListButton, "Добавить список задач в планировщик scron");
            this.addJobListButton.UseVisualStyleBackColor = true;
            this.addJobListButton.Click += new System.EventHandler(this.addJobListButton_Click);
            // 
            // replaceJobListButton
            // 
            this.replaceJobListButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.replaceJobListButton.Enabled = false;
            this.replaceJobListButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.replaceJobListButton.Image = ((System.Drawing.Image)(resources.GetObject("replaceJobListButton.Image")));
            this.replaceJobListButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.replaceJobListButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.replaceJobListButton.Location = new System.Drawing.Point(3, 218);
            this.replaceJobListButton.Name = "replaceJobListButton";
            this.replaceJobListButton.Size = new System.Drawing.Size(108, 26);
            this.replaceJobListButton.TabIndex = 9;
            this.replaceJobListButton.Text = "Записать";
            this.replaceJobListButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.scronToolTips.SetToolTip(this.replaceJobListButton, "Записать список задач в планировщик scron");
            this.replaceJobListButton.UseVisualStyleBackColor = true;
            this.replaceJobListButton.Click += new System.EventHandler(this.replaceJobListButton_Click);
            // 
            // scronGroupBox
            // 
            this.scronGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.scronGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.scronGroupBox.Controls.Add(this.setdatetimeButton);
            this.scronGroupBox.Controls.Add(this.clearlogButton);
            this.scronGroupBox.Controls.Add(this.serialOutput);
            this.scronGroupBox.Controls.Add(this.commandComboBox);
            this.scronGroupBox.Controls.Add(this.sendButton);
            this.scronGroupBox.Controls.Add(this.commandLabel);
            this.scronGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.scronGroupBox.Location = new System.Drawing.Point(572, 5);
            this.scronGroupBox.Name = "scronGroupBox";
            this.scronGroupBox.Size = new System.Drawing.Size(425, 318);
            this.scronGroupBox.TabIndex = 2;
            this.scronGroupBox.TabStop = false;
            this.scronGroupBox.Text = "Scron";
            // 
            // setdatetimeButton
            // 
            this.setdatetimeButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.setdatetimeButton.Enabled = false;
            this.setdatetimeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.setdatetimeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.setdatetimeButton.Location = new System.Drawing.Point(12, 282);
            this.setdatetimeButton.Name = "setdatetimeButton";
            this.setdatetimeButton.Size = new System.Drawing.Size(252, 26);
            this.setdatetimeButton.TabIndex = 3;
            this.setdatetimeButton.Text = "Установить дату и время";
            this.scronToolTips.SetToolTip(this.setdatetimeButton, "Установить текущую дату и время компьютера в планировщик scron");
            this.setdatetimeButton.UseVisualStyleBackColor = true;
            this.setdatetimeButton.Click += new System.EventHandler(this.setdatetimeButton_Click);
            // 
            // clearlogButton
            // 
            this.clearlogButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.clearlogButton.Enabled = false;
            this.clearlogButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.clearlogButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.clearlogButton.Location = new System.Drawing.Point(270, 282);
            this.clearlogButton.Name = "clearlogButton";
            this.clearlogButton.Size = new System.Drawing.Size(143, 26);
            this.clearlogButton.TabIndex = 7;
            this.clearlogButton.Text = "Очистить историю";
            this.scronToolTips.SetToolTip(this.clearlogButton, "Очистить окно истории");
            this.clearlogButton.UseVisualStyleBackColor = true;
            this.clearlogButton.Click += new System.EventHandler(this.clearlogButton_Click);
            // 
            // commandComboBox
            // 
            this.commandComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.commandComboBox.Enabled = false;
            this.commandComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.commandComboBox.FormattingEnabled = true;
            this.commandComboBox.Items.AddRange(new object[] {
            "HELP",
            "ADD",
            "DEL ",
            "LIST",
            "LOG",
            "ON",
            "OFF",
            "PWM0",
            "SET",
            "STATUS",
            "STROBE",
            "TIME",
            "UART0",
            "?"});
            this.commandComboBox.Location = new System.Drawing.Point(84, 18);
            this.commandComboBox.MaxLength = 64;
            this.commandComboBox.Name = "commandComboBox";
            this.commandComboBox.Size = new System.Drawing.Size(180, 24);
            this.commandComboBox.TabIndex = 5;
            this.scronToolTips.SetToolTip(this.commandComboBox, "Команда для выполнения в планировщике scron");
            this.commandComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.commandComboBox_KeyPressed);
            // 
            // sendButton
            // 
            this.sendButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.sendButton.Enabled = false;
            this.sendButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.sendButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sendButton.Location = new System.Drawing.Point(270, 16);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(143, 26);
            this.sendButton.TabIndex = 6;
            this.sendButton.Text = "Выполнить";
            this.scronToolTips.SetToolTip(this.sendButton, "Выполнить команду в планировщике scron");
            this.sendButton.UseVisualStyleBackColor = true;
            this.sendButton.Click += new System.EventHandler(this.sendbutton_Click);
            // 
            // commandLabel
            // 
            this.commandLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.commandLabel.AutoSize = true;
            this.commandLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.commandLabel.Location = new System.Drawing.Point(12, 21);
            this.commandLabel.Name = "commandLabel";
            this.commandLabel.Size = new System.Drawing.Size(66, 17);
            this.commandLabel.TabIndex = 3;
            this.commandLabel.Text = "Команда";
            // 
            // openSerialPortButton
            // 
            this.openSerialPortButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.openSerialPortButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.openSerialPortButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.openSerialPortButton.Location = new System.Drawing.Point(3, 48);
            this.openSerialPortButton.Name = "openSerialPortButton";
            this.openSerialPortButton.Size = new System.Drawing.Size(108, 26);
            this.openSerialPortButton.TabIndex = 2;
            this.openSerialPortButton.Text = "Открыть порт";
            this.scronToolTips.SetToolTip(this.openSerialPortButton, "Открыть выбранный порт для связи с планировщиком scron");
            this.openSerialPortButton.UseVisualStyleBackColor = true;
            this.openSerialPortButton.Click += new System.EventHandler(this.openSerialPortButton_Click);
            // 
            // serialportList
            // 
            this.serialportList.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.serialportList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serialportList.FormattingEnabled = true;
            this.serialportList.Location = new System.Drawing.Point(3, 18);
            this.serialportList.Name = "serialportList";
            this.serialportList.Size = new System.Drawing.Size(108, 24);
            this.serialportList.TabIndex = 1;
            this.scronToolTips.SetToolTip(this.serialportList, "COM порт USB-UART преобразователя");
            this.serialportList.SelectedIndexChanged += new System.EventHandler(this.serialportList_SelectedIndexChanged);
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainTableLayoutPanel.ColumnCount = 3;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTableLayoutPanel.Controls.Add(this.joblistGroupBox, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.scronGroupBox, 2, 0);
            this.mainTableLayoutPanel.Controls.Add(this.buttonsGroupBox, 1, 0);
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 26);
            this.mainTableLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
            this.mainTableLayoutPanel.MinimumSize = new System.Drawing.Size(986, 320);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.Padding = new System.Windows.Forms.Padding(2);
            this.mainTableLayoutPanel.RowCount = 2;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(1008, 335);
            this.mainTableLayoutPanel.TabIndex = 3;
            // 
            // buttonsGroupBox
            // 
            this.buttonsGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonsGroupBox.Controls.Add(this.addJobListButton);
            this.buttonsGroupBox.Controls.Add(this.loadJobListButton);
            this.buttonsGroupBox.Controls.Add(this.openSerialPortButton);
            this.buttonsGroupBox.Controls.Add(this.replaceJobListButton);
            this.buttonsGroupBox.Controls.Add(this.serialportList);
            this.buttonsGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonsGroupBox.Location = new System.Drawing.Point(447, 5);
            this.buttonsGroupBox.Name = "buttonsGroupBox";
            this.buttonsGroupBox.Size = new System.Drawing.Size(114, 318);
            this.buttonsGroupBox.TabIndex = 3;
            this.buttonsGroupBox.TabStop = false;
            // 
            // timerPC
            // 
            this.timerPC.Enabled = true;
            this.timerPC.Tick += new System.EventHandler(this.timerPC_Tick);
            // 
            // serialOutput
            // 
            this.serialOutput.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.serialOutput.BackColor = System.Drawing.Color.Navy;
            this.serialOutput.DetectUrls = false;
            this.serialOutput.Enabled = false;
            this.serialOutput.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.serialOutput.ForeColor = System.Drawing.Color.White;
            this.serialOutput.joblistWindow = this.joblistRichTextBox;
            this.serialOutput.Location = new System.Drawing.Point(12, 48);
            this.serialOutput.Name = "serialOutput";
            this.serialOutput.Size = new System.Drawing.Size(401, 228);
            this.serialOutput.TabIndex = 4;
            this.serialOutput.Text = "";
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 361);
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Controls.Add(this.menuStrip1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1024, 400);
            this.MinimumSize = new System.Drawing.Size(1024, 400);
            this.Name = "mainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scron-mini manager";
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.joblistGroupBox.ResumeLayout(false);
            this.joblistGroupBox.PerformLayout();
            this.scronGroupBox.ResumeLayout(false);
            this.scronGroupBox.PerformLayout();
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.buttonsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openCtrlOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveCtrlSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox joblistGroupBox;
        private System.Windows.Forms.GroupBox scronGroupBox;
        private System.Windows.Forms.Button addJobButton;
        private System.Windows.Forms.ComboBox jobComboBox;
        private System.Windows.Forms.Button replaceJobListButton;
        private System.Windows.Forms.Button addJobListButton;
        private System.Windows.Forms.Button loadJobListButton;
        private System.Windows.Forms.RichTextBox joblistRichTextBox;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ComboBox serialportList;
        private System.Windows.Forms.Button openSerialPortButton;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.Button setdatetimeButton;
        private System.Windows.Forms.ComboBox commandComboBox;
        private System.Windows.Forms.Button sendButton;
        private System.Windows.Forms.Label commandLabel;
        private System.Windows.Forms.GroupBox buttonsGroupBox;
        private System.Windows.Forms.Button clearlogButton;
        private System.Windows.Forms.Timer timerPC;
        private SerialLogTextBox serialOutput;
        private System.Windows.Forms.Label jobLabel;
        private System.Windows.Forms.ToolTip scronToolTips;
        private System.Windows.Forms.Label joblistLabel;
    }
}
