MODULE MainModule
  PROC main()
    ! Pick and place
    MoveJ p10, v1000, z50, tool0;
    MoveL p20, v500, fine, tool0;
    SetDO do1, 1;
    WaitTime 0.5;
    MoveL p30, v500, z10, tool0;
  ENDPROC
ENDMODULE
