// Stand-in for DevExpress: types some file needs before their owner writes them (append-only; owners move them out).
