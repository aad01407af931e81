select id from {webTablePrefix}novel where key_name_author={key_name_author} 
