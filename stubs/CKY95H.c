/* 替身：上海宇驰语音卡驱动 CKY95H.DLL 的替身，把串口 outport 上的播放文字追加为文件 COM<outport> 的一行 */
#include <stdio.h>

/* 输出语音：写入成功返回 0 */
int dsbdll(int outport, const char *outstring)
{
    char name[16];
    FILE *file;
    snprintf(name, sizeof name, "COM%d", outport);
    file = fopen(name, "a");
    if (file == NULL)
    {
        return -1;
    }
    fprintf(file, "%s\n", outstring);
    return fclose(file);
}
