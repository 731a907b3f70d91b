-- 产品数据库：表结构和全部数据。程序首次启动时（或本文件比 App.db 新时）由本文件生成 App.db。
-- proid 一律以十进制文本保存（代码用 proid='4278386955' 比较）。
BEGIN TRANSACTION;

-- 产品列表 (CSysMess.DevListDt)
CREATE TABLE DevList (proid TEXT PRIMARY KEY, devname TEXT);
INSERT INTO DevList (proid, devname) VALUES
 ('4278386955', 'DSP T8-010B'),   -- 0xFF03010B
 ('4278386956', 'DSP T8-010C'),   -- 0xFF03010C
 ('4278386946', 'DSP T8-0102'),   -- 0xFF030102
 ('4278386947', 'DSP T8-0103');   -- 0xFF030103

-- 模块表 (CSysMess.ModuleDt[proid])：每个产品的参数对象组，count 为对象个数，addr 为首个对象的地址（其后的对象依次加 1）。
-- 地址：输出 OutN 占 N*64 起的 64 个地址；全局对象 512 起；输入混音每种输入模式 48 个，576 起。
CREATE TABLE Module (proid TEXT, module TEXT, chn TEXT, count INTEGER, addr INTEGER);
CREATE TEMP TABLE OutChn (n INTEGER);
INSERT INTO OutChn VALUES (0), (1), (2), (3), (4), (5), (6), (7);
-- 每路输出的模块；COMP 只有 Out0-Out5 有
WITH m (module, count, offs) AS (VALUES
 ('PEQ', 31, 0), ('HPF', 1, 32), ('LPF', 1, 33), ('GAIN', 1, 34), ('DELAY', 1, 35), ('COMP', 1, 36),
 ('CHMODE', 1, 37), ('OUTMODE', 1, 38), ('MIXER', 1, 39))
INSERT INTO Module (proid, module, chn, count, addr)
 SELECT d.proid, m.module, 'Out' || o.n, m.count, o.n * 64 + m.offs FROM DevList d, OutChn o, m
 WHERE m.module <> 'COMP' OR o.n < 6;
-- 全局模块：主音量，各输入模式的主/低音音量，REM 延时，输入设置，工作模式，各输入模式的输入混音 (In0..In5 x Out0..Out7)
WITH g (module, chn, count, addr) AS (VALUES
 ('GAIN', 'Main', 1, 512),
 ('MCUGAIN', 'Main_0', 1, 520), ('MCUGAIN', 'Main_1', 1, 521), ('MCUGAIN', 'Main_2', 1, 522),
 ('MCUGAIN', 'Main_3', 1, 523), ('MCUGAIN', 'Main_4', 1, 524),
 ('MCUGAIN', 'Sub_0', 1, 525), ('MCUGAIN', 'Sub_1', 1, 526), ('MCUGAIN', 'Sub_2', 1, 527),
 ('MCUGAIN', 'Sub_3', 1, 528), ('MCUGAIN', 'Sub_4', 1, 529),
 ('REMDELAY', 'REM', 1, 530), ('AUDIO', '', 1, 531), ('INPUTMODE', '', 1, 532), ('INPUTCFG', '', 1, 533),
 ('WORKMODE', '', 1, 534),
 ('IOMIXER', '0', 48, 576), ('IOMIXER', '1', 48, 624), ('IOMIXER', '2', 48, 672), ('IOMIXER', '3', 48, 720),
 ('IOMIXER', '4', 48, 768))
INSERT INTO Module (proid, module, chn, count, addr)
 SELECT d.proid, g.module, g.chn, g.count, g.addr FROM DevList d, g;

-- 缺省值表 (CSysMess.DefValueDt[proid])：数值以文本保存，代码用 InvariantCulture 解析。
-- PEQ Fc 每段一个值；GAIN Gain 依次为 Out0..Out7, Main；MCUGAIN Gain 依次为 Main_0..Main_4, Sub_0..Sub_4；
-- COMP Thrd 单位 dB；DELAY Time 单位 ms，fixedval 为每 ms 的步数；
-- HPF Type fixedval 为 "类型名|斜率"，类型名 = 滤波方式_斜率(dB/Oct)，斜率为十六进制字节：高 4 位为阶数（阶数×6 dB/Oct），低 4 位 1 为 Linkwitz-Riley（见 MyEqualizer.SetHlpSlope）。
CREATE TABLE DefValue (proid TEXT, module TEXT, chntype TEXT, parmname TEXT, defvalue TEXT, maxvalue TEXT,
 minvalue TEXT, fixedval TEXT);
WITH v (module, parmname, defvalue, maxvalue, minvalue, fixedval) AS (VALUES
 ('PEQ', 'Fc', '20,25,32,40,50,63,80,100,125,160,200,250,315,400,500,630,800,1000,1250,1600,2000,2500,3150,4000,5000,6300,8000,10000,12500,16000,20000', '20000', '20', ''),
 ('PEQ', 'Gain', '0', '6', '-18', ''),
 ('PEQ', 'Q', '4.32', '20', '0.5', ''),
 ('PEQ', 'Type', '0', '0', '0', ''),
 ('PEQ', 'Bypass', '0', '1', '0', ''),
 ('GAIN', 'Gain', '-3,-3,-3,-3,-3,-3,-3,-3,0', '0', '-40', ''),
 ('GAIN', 'Mute', '0', '1', '0', ''),
 ('GAIN', 'Phase', '1', '1', '0', ''),
 ('MCUGAIN', 'Gain', '-20,-20,-20,-20,-20,-6,-6,-6,-6,-6', '0', '-60', ''),
 ('COMP', 'Attack', '10', '500', '1', ''),
 ('COMP', 'Release', '100', '2000', '1', ''),
 ('COMP', 'Ratio', '10', '100', '10', ''),
 ('COMP', 'Thrd', '-3', '0', '-40', ''),
 ('COMP', 'Bypass', '1', '1', '0', ''),
 ('DELAY', 'Time', '0', '20', '0', '48'),
 ('HPF', 'Fc', '20', '20000', '20', ''),
 ('HPF', 'Bypass', '1', '1', '0', ''),
 ('LPF', 'Fc', '20000', '20000', '20', ''),
 ('LPF', 'Type', '9', '11', '0', ''),
 ('LPF', 'Bypass', '1', '1', '0', ''),
 ('HPF', 'Type', '9', '11', '0', 'ButterWorth_6,ButterWorth_12,ButterWorth_18,ButterWorth_24,ButterWorth_30,ButterWorth_36,ButterWorth_42,ButterWorth_48,Linkwitz_12,Linkwitz_24,Linkwitz_36,Linkwitz_48|10,20,30,40,50,60,70,80,21,41,61,81'))
INSERT INTO DefValue (proid, module, chntype, parmname, defvalue, maxvalue, minvalue, fixedval)
 SELECT d.proid, v.module, 'Out', v.parmname, v.defvalue, v.maxvalue, v.minvalue, v.fixedval FROM DevList d, v;

-- 输入混音缺省 (Frm006)：mix 为不静音的 In{i}-Out{j}；inmd 0 高电平、1 RCA 有 6 路输入，2 AUX、3 光纤、4 蓝牙只有 In0/In1
CREATE TABLE InSet (proid TEXT, inmd INTEGER, mix TEXT);
WITH v (inmd, mix) AS (VALUES
 (0, 'In0-Out0,In1-Out1,In2-Out2,In3-Out3,In0-Out4,In1-Out5'),
 (1, 'In0-Out0,In1-Out1,In2-Out2,In3-Out3,In0-Out4,In1-Out5'),
 (2, 'In0-Out0,In1-Out1,In0-Out2,In1-Out3,In0-Out4,In1-Out5'),
 (3, 'In0-Out0,In1-Out1,In0-Out2,In1-Out3,In0-Out4,In1-Out5'),
 (4, 'In0-Out0,In1-Out1,In0-Out2,In1-Out3,In0-Out4,In1-Out5'))
INSERT INTO InSet (proid, inmd, mix) SELECT d.proid, v.inmd, v.mix FROM DevList d, v;

-- 扬声器位置 (Frm007)：spksite 0 前、1 后、2 中、3 低音组；spkside 1 左、2 右、3 中；
-- speakid 0 未分配、1 中低音、2 中音、4 高音、7 全频、8 低音炮；hbp/lbp 为高通/低通 Bypass (1 = 直通)
CREATE TABLE SpeakSet (proid TEXT, spksite INTEGER, spkside INTEGER, speakid INTEGER, spkname TEXT, hp INTEGER,
 lp INTEGER, lbp INTEGER, hbp INTEGER, filtermd TEXT, hs INTEGER, ls INTEGER, defspksize TEXT);
WITH v (spksite, spkside, speakid, spkname, hp, lp, lbp, hbp, filtermd, hs, ls, defspksize) AS (VALUES
 (0, 0, 0, 'Not_Assigned', 20, 20000, 1, 1, 'ButterWorth', 12, 12, 'None'),
 (0, 1, 7, 'FL_Fullrange', 80, 20000, 1, 0, 'Linkwitz', 24, 24, '6.5"'),
 (0, 2, 7, 'FR_Fullrange', 80, 20000, 1, 0, 'Linkwitz', 24, 24, '6.5"'),
 (1, 1, 7, 'RL_Fullrange', 80, 20000, 1, 0, 'Linkwitz', 24, 24, '6.5"'),
 (1, 2, 7, 'RR_Fullrange', 80, 20000, 1, 0, 'Linkwitz', 24, 24, '6.5"'),
 (2, 3, 7, 'FC_Fullrange', 80, 20000, 1, 0, 'Linkwitz', 24, 24, '6.5"'),
 (0, 1, 4, 'FL_Tweeter', 3500, 20000, 1, 0, 'Linkwitz', 24, 24, '1"'),
 (0, 2, 4, 'FR_Tweeter', 3500, 20000, 1, 0, 'Linkwitz', 24, 24, '1"'),
 (1, 1, 4, 'RL_Tweeter', 3500, 20000, 1, 0, 'Linkwitz', 24, 24, '1"'),
 (1, 2, 4, 'RR_Tweeter', 3500, 20000, 1, 0, 'Linkwitz', 24, 24, '1"'),
 (2, 3, 4, 'FC_Tweeter', 3500, 20000, 1, 0, 'Linkwitz', 24, 24, '1"'),
 (0, 1, 2, 'FL_Midrange', 500, 3500, 0, 0, 'Linkwitz', 24, 24, '3"'),
 (0, 2, 2, 'FR_Midrange', 500, 3500, 0, 0, 'Linkwitz', 24, 24, '3"'),
 (1, 1, 2, 'RL_Midrange', 500, 3500, 0, 0, 'Linkwitz', 24, 24, '3"'),
 (1, 2, 2, 'RR_Midrange', 500, 3500, 0, 0, 'Linkwitz', 24, 24, '3"'),
 (2, 3, 2, 'FC_Midrange', 500, 3500, 0, 0, 'Linkwitz', 24, 24, '3"'),
 (0, 1, 1, 'FL_Midbass', 50, 500, 0, 0, 'Linkwitz', 24, 24, '6.5"'),
 (0, 2, 1, 'FR_Midbass', 50, 500, 0, 0, 'Linkwitz', 24, 24, '6.5"'),
 (1, 1, 1, 'RL_Midbass', 50, 500, 0, 0, 'Linkwitz', 24, 24, '6.5"'),
 (1, 2, 1, 'RR_Midbass', 50, 500, 0, 0, 'Linkwitz', 24, 24, '6.5"'),
 (3, 1, 8, 'L_Subwoofer', 20, 80, 0, 1, 'Linkwitz', 24, 24, '10"'),
 (3, 2, 8, 'R_Subwoofer', 20, 80, 0, 1, 'Linkwitz', 24, 24, '10"'),
 (3, 3, 8, 'C_Subwoofer', 20, 80, 0, 1, 'Linkwitz', 24, 24, '10"'))
INSERT INTO SpeakSet (proid, spksite, spkside, speakid, spkname, hp, lp, lbp, hbp, filtermd, hs, ls, defspksize)
 SELECT d.proid, v.spksite, v.spkside, v.speakid, v.spkname, v.hp, v.lp, v.lbp, v.hbp, v.filtermd, v.hs, v.ls,
 v.defspksize FROM DevList d, v;

-- 扬声器尺寸 (Frm008)：每种扬声器的尺寸及其分频点；"None" 为不按尺寸设置
CREATE TABLE SpeakSize (proid TEXT, speakid INTEGER, spksize TEXT, hp INTEGER, lp INTEGER, hs INTEGER, ls INTEGER,
 filtermd TEXT);
WITH v (speakid, spksize, hp, lp, hs, ls, filtermd) AS (VALUES
 (0, 'None', 20, 20000, 12, 12, 'ButterWorth'),
 (7, 'None', 80, 20000, 24, 24, 'Linkwitz'), (7, '4"', 120, 20000, 24, 24, 'Linkwitz'),
 (7, '5.25"', 100, 20000, 24, 24, 'Linkwitz'), (7, '6.5"', 80, 20000, 24, 24, 'Linkwitz'),
 (7, '6x9"', 60, 20000, 24, 24, 'Linkwitz'),
 (4, 'None', 3500, 20000, 24, 24, 'Linkwitz'), (4, '0.75"', 5000, 20000, 24, 24, 'Linkwitz'),
 (4, '1"', 3500, 20000, 24, 24, 'Linkwitz'), (4, '1.5"', 2500, 20000, 24, 24, 'Linkwitz'),
 (2, 'None', 500, 3500, 24, 24, 'Linkwitz'), (2, '2"', 800, 5000, 24, 24, 'Linkwitz'),
 (2, '3"', 500, 3500, 24, 24, 'Linkwitz'), (2, '4"', 300, 3500, 24, 24, 'Linkwitz'),
 (1, 'None', 50, 500, 24, 24, 'Linkwitz'), (1, '5.25"', 60, 500, 24, 24, 'Linkwitz'),
 (1, '6.5"', 50, 500, 24, 24, 'Linkwitz'), (1, '8"', 40, 400, 24, 24, 'Linkwitz'),
 (8, 'None', 20, 80, 24, 24, 'Linkwitz'), (8, '8"', 30, 100, 24, 24, 'Linkwitz'),
 (8, '10"', 25, 80, 24, 24, 'Linkwitz'), (8, '12"', 20, 80, 24, 24, 'Linkwitz'))
INSERT INTO SpeakSize (proid, speakid, spksize, hp, lp, hs, ls, filtermd)
 SELECT d.proid, v.speakid, v.spksize, v.hp, v.lp, v.hs, v.ls, v.filtermd FROM DevList d, v;

-- 文本 (CSysMess.LangDt)：L001 中文，L002 英文。code 为文本代码 Cnnnn、菜单项名、扬声器键，
-- 或对话框控件 "窗体名.控件名"（AppCommon.InitilSystemSet 用，英文即设计器文本）。
CREATE TABLE LangText (code TEXT PRIMARY KEY, L001 TEXT, L002 TEXT);
INSERT INTO LangText (code, L001, L002) VALUES
 ('C0001', '静音', 'Mute'),
 ('C0002', '正在从@dev读取设置...', 'Reading settings from @dev...'),
 ('C0003', '正在保存记忆...', 'Saving memory...'),
 ('C0004', '正在查找DSP...', 'FINDING DSP...'),
 ('C0005', '正在将配置写入@dev...', 'Writing configuration to @dev...'),
 ('C0006', '正在将设置载入@dev...', 'Loading setup into @dev...'),
 ('C0007', '正在复位@dev...', 'Resetting @dev...'),
 ('C0008', '正在调用记忆...', 'Loading memory...'),
 ('C0009', '正在复制记忆...', 'Copying memory...'),
 ('C0010', '正在从其他输入复制记忆...', 'Copying memories from another input...'),
 ('C0011', '正在读取所有记忆...', 'Reading all memories...'),
 ('C0012', '正在写入所有记忆...', 'Writing all memories...'),
 ('C0013', '固件版本：--', 'Firmware: --'),
 ('C0014', '固件版本：', 'Firmware: '),
 ('C0015', '@dev已连接', '@dev connected'),
 ('C0016', '@dev未连接', '@dev not connected'),
 ('C0017', '专家模式', 'Expert'),
 ('C0018', '标准模式', 'Standard'),
 ('C0019', '切换前是否将当前设置保存到当前记忆？', 'Save the current settings to the current memory before switching?'),
 ('C0020', 'DSP记忆保存的是当前的扬声器布局，其他扬声器布局的设置不会载入。', 'The DSP memory holds the current speaker layout. Setups made for another speaker layout are not loaded.'),
 ('C0021', '该文件不属于当前设备。', 'This file does not belong to this device.'),
 ('C0022', '切换到标准模式将复位分频设置，是否继续？', 'Switching to Standard mode resets the crossover settings. Continue?'),
 ('C0027', '设备错误，代码：', 'Device error, code: '),
 -- 主窗口菜单
 ('ts_Save', '保存设置', 'Save Setup'),
 ('ts_Load', '载入设置', 'Load Setup'),
 ('ts_SaveAll', '保存全部设置', 'Save All Setup'),
 ('ts_LoadAll', '载入全部设置', 'Load All Setup'),
 ('ts_Update', '固件升级', 'Update Firmware'),
 ('ts_Reset', '复位', 'Reset'),
 ('ts_Exit', '退出', 'Exit'),
 ('ts_Connect', '连接', 'Connect'),
 ('ts_Run', '运行配置向导', 'Run Configuration Wizard'),
 ('ts_Store', '存储到DSP', 'Store DSP'),
 ('ts_Rem', 'REM输出延时', 'REM Output Delay'),
 ('ts_WorkingMode', '工作模式', 'Working Mode'),
 ('ts_RsMem', '复位记忆', 'Reset memory'),
 ('ts_CopyMem', '复制记忆自', 'Copy memory from'),
 ('ts_CopyMemOther', '从其他输入复制记忆', 'Copy memory from others'),
 ('ts_Hilevel', '高电平', 'Hi-Level'),
 ('ts_RCA', 'RCA', 'RCA'),
 ('ts_AUX', 'AUX', 'AUX'),
 ('ts_Optical', '光纤', 'Optical'),
 ('ts_BT', '蓝牙', 'BT'),
 -- 扬声器位置
 ('Not_Assigned', '未分配', 'Not Assigned'),
 ('FL_Fullrange', '前左全频', 'FL Fullrange'),
 ('FR_Fullrange', '前右全频', 'FR Fullrange'),
 ('RL_Fullrange', '后左全频', 'RL Fullrange'),
 ('RR_Fullrange', '后右全频', 'RR Fullrange'),
 ('FC_Fullrange', '中置全频', 'FC Fullrange'),
 ('FL_Tweeter', '前左高音', 'FL Tweeter'),
 ('FR_Tweeter', '前右高音', 'FR Tweeter'),
 ('RL_Tweeter', '后左高音', 'RL Tweeter'),
 ('RR_Tweeter', '后右高音', 'RR Tweeter'),
 ('FC_Tweeter', '中置高音', 'FC Tweeter'),
 ('FL_Midrange', '前左中音', 'FL Midrange'),
 ('FR_Midrange', '前右中音', 'FR Midrange'),
 ('RL_Midrange', '后左中音', 'RL Midrange'),
 ('RR_Midrange', '后右中音', 'RR Midrange'),
 ('FC_Midrange', '中置中音', 'FC Midrange'),
 ('FL_Midbass', '前左中低音', 'FL Midbass'),
 ('FR_Midbass', '前右中低音', 'FR Midbass'),
 ('RL_Midbass', '后左中低音', 'RL Midbass'),
 ('RR_Midbass', '后右中低音', 'RR Midbass'),
 ('L_Subwoofer', '左低音炮', 'L Subwoofer'),
 ('R_Subwoofer', '右低音炮', 'R Subwoofer'),
 ('C_Subwoofer', '中置低音炮', 'C Subwoofer'),
 -- 分频页 (Frm001)：高低通、滤波方式、放大按钮
 ('Frm001.Hpf', '高通', 'HPF'),
 ('Frm001.Lpf', '低通', 'LPF'),
 ('Frm001.btn_Zoom', '放大曲线', 'Zoom EQ'),
 ('ButterWorth', '巴特沃斯', 'ButterWorth'),
 ('Linkwitz', '林克维茨', 'Linkwitz'),
 -- 对话框
 ('Frm003.btn_Yes', '是', 'YES'),
 ('Frm003.btn_No', '否', 'NO'),
 ('Frm003.myLable1', '未找到设备', 'Device Not Found'),
 ('Frm003.myLable2', '未找到DSP接口！是否进入离线模式？', 'Can''t find DSP-Interface!Start Offline Mode?'),
 ('Frm004.btn_Next', '下一步', 'Next'),
 ('Frm004.btn_Cancel', '取消', 'Cancel'),
 ('Frm004.myLable1', 'DSP接口设置', 'DSP-Interface Setup'),
 ('Frm004.myLable2', '本向导将逐步引导您' || char(13, 10) || '配置DSP接口设备。', 'This wizard will guide you through the setps ' || char(13, 10) || 'to configure your DSP-Interface device.'),
 ('Frm005.btn_Next', '下一步', 'Next'),
 ('Frm005.btn_Previous', '上一步', 'Previous'),
 ('Frm005.lbl_Titel', '运行配置向导', 'Run Configuration Wizard'),
 ('Frm005.myLable2', '选择主输入：', 'Select Master Input:'),
 ('Frm005.myLable3', '高电平', 'High Level'),
 ('Frm005.myLable4', '低电平', 'Low Level'),
 ('Frm005.myLable5', '光纤', 'Optical'),
 ('Frm005.myLable6', 'AUX', 'AUX'),
 ('Frm005.myLable7', '选择辅助输入', 'Select Auxiliary Inputs'),
 ('Frm005.myLable8', '蓝牙', 'Bluetooth'),
 ('Frm006.btn_Next', '下一步', 'Next'),
 ('Frm006.btn_Previous', '上一步', 'Previous'),
 ('Frm006.myLable1', '运行配置向导', 'Run Configuration Wizard '),
 ('Frm006.myLable2', '输入混音', 'Input Mixer'),
 ('Frm006.myLable3', '输出', 'OUTPUTS'),
 ('Frm006.lbl_Input', '输入', 'Input'),
 ('Frm007.btn_Next', '下一步', 'Next'),
 ('Frm007.btn_Previous', '上一步', 'Previous'),
 ('Frm007.myLable1', '运行配置向导', 'Run Configuration Wizard'),
 ('Frm007.myLable3', '为可用通道选择扬声器位置。', 'Speaker Location for available channels.'),
 ('Frm011.btn_Yes', '确定', 'OK'),
 ('Frm011.btn_No', '取消', 'Cancel'),
 ('Frm011.myLable1', '警告', 'Warning'),
 ('Frm011.myLable2', '此操作将复位当前所有设置。', 'This action resets all current settings.'),
 ('Frm012.btn_Yes', '是', 'YES'),
 ('Frm012.btn_No', '否', 'NO'),
 ('Frm012.btn_Cancel', '取消', 'Cancel'),
 ('Frm012.myLable1', '警告', 'Warning'),
 ('Frm012.myLable2', '关闭程序前是否将当前设置保存到文件？', 'Save current setup to file before closing application?'),
 ('Frm013.btn_Next', '确定', 'OK'),
 ('Frm013.btn_Cancel', '取消', 'Cancel'),
 ('Frm013.myLable1', '遥控输出设置', 'Remote Output Setup'),
 ('Frm013.myLable2', '遥控输出开启延时', 'Remote output turn on delay'),
 ('Frm015.btn_Yes', '确定', 'OK'),
 ('Frm015.btn_No', '否', 'NO'),
 ('Frm015.myLable1', '存储到DSP处理器', 'Store DSP Processor'),
 ('Frm015.lbl_Text', '是否将当前所有配置数据写入DSP处理器？', 'All of current config data will be written to DSP processor?'),
 ('Frm016.btn_Yes', '是', 'YES'),
 ('Frm016.btn_No', '否', 'NO'),
 ('Frm016.myLable1', '警告', 'Warning'),
 ('Frm016.lbl_tip', '不再显示', 'Don''t show again. '),
 ('Frm020.btn_Yes', '是', 'YES'),
 ('Frm020.btn_No', '否', 'NO'),
 ('Frm020.btn_Cancel', '取消', 'Cancel'),
 ('Frm020.myLable1', '警告', 'Warning'),
 ('Frm014.myLable1', '提示', 'Information'),
 ('Frm014.btn_Ok', '确定', 'OK'),
 ('Frm017.myLable1', '关于', 'About'),
 ('Frm017.lbl_Lang', '语言', 'Language'),
 ('Frm017.btn_Ok', '确定', 'OK'),
 ('FrmSearch.myLable1', '查找DSP', 'Search DSP'),
 ('FrmSearch.btn_Cancel', '取消', 'Cancel'),
 ('FrmSelect.myLable1', '离线模式', 'Offline Mode'),
 ('FrmSelect.lbl_Text', '未找到DSP，请选择离线使用的产品：', 'No DSP found. Select the product to work with offline:'),
 ('FrmSelect.btn_Ok', '确定', 'OK'),
 ('FrmSelect.btn_Cancel', '取消', 'Cancel');

-- 日志 (LogHelper.WriteLog)
CREATE TABLE Log (id INTEGER PRIMARY KEY AUTOINCREMENT, logtime TEXT, message TEXT, detail TEXT);

COMMIT;
