// 报表数据类在 TorsaZo 中；Form1 以 Reports 称呼它
global using Reports = TorsaZo;
